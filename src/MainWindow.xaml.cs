/*
 * Runs the main window, which mirrors CSS in two ways. One path flips pasted text from the input
 * box into the output box. The other path rewrites every .css file in a chosen folder and in the
 * folder's immediate subfolders. Either action starts a DispatcherTimer that steps a counter
 * through a short ellipse highlight animation and then stops itself. Controls arrive through
 * Connect while InitializeComponent loads the XAML. The property setters for the timer and the
 * buttons attach the Tick and Click handlers as each object is assigned.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.Win32;
using Microsoft.VisualBasic;

using System.Windows.Threading;
using CSSTrans.My;

namespace CSSTrans
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class MainWindow : Window, System.Windows.Markup.IComponentConnector
    {

        /// <summary>
        /// Assigned only through the dispatcherTimer property, so that its Tick handler follows
        /// whichever timer is current.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("dispatcherTimer")]
        private DispatcherTimer _dispatcherTimer;

        /// <summary>
        /// el1 and el2 are filled red in turn by the tick sequence, and Ellipse1 and Ellipse2 get
        /// orange outlines.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("el2")]
        private Ellipse _el2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("el1")]
        private Ellipse _el1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Ellipse1")]
        private Ellipse _Ellipse1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("txtinput")]
        private TextBox _txtinput;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBlock1")]
        private TextBlock _TextBlock1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Ellipse2")]
        private Ellipse _Ellipse2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("txtout")]
        private TextBox _txtout;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBlock2")]
        private TextBlock _TextBlock2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnTran")]
        private Button _btnTran;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnClose")]
        private Button _btnClose;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnfolder")]
        private Button _btnfolder;

        public MainWindow()
        {
            // Assigned through the property before InitializeComponent, so Tick is attached from
            // the start. A 200 ms interval makes the whole sequence take about 1.2 seconds.
            this.dispatcherTimer = new DispatcherTimer() { Interval = new TimeSpan(0, 0, 0, 0, 200) };
            // Starting at 1 makes the first tick run step 1 of the sequence.
            counter = 1;
            // Kept in one instance and put back on el1 and el2 when their red fill ends.
            this.OrginalBrush = new SolidColorBrush((System.Windows.Media.Color)ColorConverter.ConvertFromString("#FFECC69A"));
            
            // Loads the XAML, which calls Connect. Until then every control property is null.
            this.InitializeComponent();
        }


      
        /// <summary>
        /// Attached to the window in Connect with id 1, so a left press that no child control
        /// handles lets the user drag the window.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }


        /// <summary>
        /// Step index for dispatcherTimer_Tick. Values 1 to 5 are animation steps, and any other
        /// value ends the sequence.
        /// </summary>
        private byte counter;
        private System.Windows.Media.SolidColorBrush OrginalBrush;
        private void btnTran_Click(object sender, RoutedEventArgs e)
        {
            // Ticks run on this same dispatcher, so the flip below finishes before the first
            // animation step shows.
            dispatcherTimer.Start();          
            this.txtout.Text = FlipCSS.Flip(this.txtinput.Text);
            // The output box is set to left-to-right on every flip, whatever the XAML says.
            this.txtout.FlowDirection = FlowDirection.LeftToRight;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Ends Application.Run in Main.
            Application.Current.Shutdown();
        }
        private void btnfolder_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "اختر ملف واحد وسختار البرنامج تلقائيا بقية الملفات";
            // ShowDialog returns a nullable bool, and only true continues. If the dialog is
            // cancelled, no file is touched.
            if (openFileDialog.ShowDialog() == true)
            {
                dispatcherTimer.Start();
               
                // Only the folder of the chosen file is used. Every .css file in it is rewritten,
                // not just the chosen one.
                var folder = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
                // Blocks until dismissed, before any file is rewritten.
                MessageBox.Show(folder);
                FileFlip(folder);
                // Covers immediate subfolders only. Picking a/x.css processes a and a/b but not
                // a/b/c.
                foreach (var dir in MyWpfExtension.Computer.FileSystem.GetDirectories(folder))
                {
                    FileFlip(dir);
                }
                // Shown only if every read and write above succeeded, because an exception would
                // leave the handler first.
                MessageBox.Show("تمت العملية بنجاح");
               
            }
        }

        /// <summary>
        /// Rewrites the top-level files of dir that end in .css, in any letter case after ToLower,
        /// with the flipped text.
        /// </summary>
        public void FileFlip(string dir)
        {
            foreach (string s in MyWpfExtension.Computer.FileSystem.GetFiles(dir))
            {
                if (s.ToLower().EndsWith(".css"))
                {
                    // Overwrites the file in place, since append is false. Running it again flips
                    // the sides back, with the extra space that Flip inserts.
                    MyWpfExtension.Computer.FileSystem.WriteAllText(s, FlipCSS.Flip(MyWpfExtension.Computer.FileSystem.ReadAllText(s)), false);
                }
            }

        }
        private DispatcherTimer dispatcherTimer
        {
            get
            {
                return this._dispatcherTimer;
            }
            // Synchronized locks on the window instance for the whole swap of the old and new
            // timer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate still removes the old subscription, because delegates with the
                // same target and method compare equal.
                EventHandler handler = new EventHandler(this.dispatcherTimer_Tick);
                DispatcherTimer timer = this._dispatcherTimer;
                if (timer != null)
                {
                  
                    timer.Tick -= handler;
                }
                this._dispatcherTimer = value;
                timer = this._dispatcherTimer;
                if (timer != null)
                {
                  
                    timer.Tick += handler;
                }
            }
        }

        /// <summary>
        /// Runs one animation step per tick, for example 1 outlines Ellipse1, 2 reds el1, 3 moves
        /// the red to el2, 4 clears el2 and 5 outlines Ellipse2. On the sixth tick the default
        /// branch stops the timer and removes both outlines.
        /// </summary>
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            switch (this.counter)
            {
                case 1:
                    this.Ellipse1.StrokeThickness = 3.0;
                    this.Ellipse1.Stroke = new SolidColorBrush(Colors.Orange);
                    break;
                case 2:
                    // Each step creates a new brush, while restores use the shared OrginalBrush.
                    this.el1.Fill = new SolidColorBrush(Colors.Red);
                    break;
                case 3:
                    this.el2.Fill = new SolidColorBrush(Colors.Red);
                    this.el1.Fill = this.OrginalBrush;
                    break;
                case 4:
                    this.el2.Fill = this.OrginalBrush;
                    break;
                case 5:
                    this.Ellipse2.StrokeThickness = 3.0;
                    this.Ellipse2.Stroke = new SolidColorBrush(Colors.Orange);
                    break;
                default:
                    this.dispatcherTimer.Stop();
                    // Set to 0 so the increment below leaves 1, and the next Start replays from
                    // the first step.
                    this.counter = 0;
                    this.Ellipse1.StrokeThickness = 0.0;
                    this.Ellipse2.StrokeThickness = 0.0;
                    break;
            }
            // Runs after every branch, including the default one, so each tick advances exactly
            // one step.
            this.counter++;
        }


        /// <summary>
        /// Set only from Connect as the XAML loads, with no event wiring.
        /// </summary>
        internal virtual Ellipse el2
        {
            get
            {
                return this._el2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._el2 = value;
            }
        }

        internal virtual Ellipse el1
        {
            get
            {
                return this._el1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._el1 = value;
            }
        }

        internal virtual Ellipse Ellipse1
        {
            get
            {
                return this._Ellipse1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Ellipse1 = value;
            }
        }

        internal virtual TextBox txtinput
        {
            get
            {
                return this._txtinput;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtinput = value;
            }
        }

        internal virtual TextBlock TextBlock1
        {
            get
            {
                return this._TextBlock1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBlock1 = value;
            }
        }

        internal virtual Ellipse Ellipse2
        {
            get
            {
                return this._Ellipse2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Ellipse2 = value;
            }
        }

        internal virtual TextBox txtout
        {
            get
            {
                return this._txtout;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtout = value;
            }
        }

        internal virtual TextBlock TextBlock2
        {
            get
            {
                return this._TextBlock2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBlock2 = value;
            }
        }

        /// <summary>
        /// Setter hooks btnTran_Click to whichever button is assigned and unhooks it from the one
        /// before.
        /// </summary>
        internal virtual Button btnTran
        {
            get
            {
                return this._btnTran;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnTran_Click);
                Button button = this._btnTran;
                if (button != null)
                {

                    button.Click -= handler;
                }
                this._btnTran = value;
                button = this._btnTran;
                if (button != null)
                {

                    button.Click += handler;
                }
            }
        }

        /// <summary>
        /// Works the same way as btnTran, for btnClose_Click.
        /// </summary>
        internal virtual Button btnClose
        {
            get
            {
                return this._btnClose;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnClose_Click);
                Button button = this._btnClose;
                if (button != null)
                {
                   
                    button.Click -= handler;
                }
                this._btnClose = value;
                button = this._btnClose;
                if (button != null)
                {

                    button.Click += handler;
                }
            }
        }

        /// <summary>
        /// Works the same way as btnTran, for btnfolder_Click.
        /// </summary>
        internal virtual Button btnfolder
        {
            get
            {
                return this._btnfolder;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnfolder_Click);
                Button button = this._btnfolder;
                if (button != null)
                {

                    button.Click -= handler;
                }
                this._btnfolder = value;
                button = this._btnfolder;
                if (button != null)
                {

                    button.Click += handler;
                }
            }
        }

        /// <summary>
        /// Set at the start of InitializeComponent, so a second call returns without loading the
        /// XAML again.
        /// </summary>
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/CSSTrans;component/mainwindow.xaml", System.UriKind.Relative);

            Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Called by LoadComponent once for each XAML element that has a connection id. Ids 1 to 12
        /// map to the window drag handler and the named controls. Assigning buttons through their
        /// properties hooks their Click handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            if ((connectionId == 1))
            { ((MainWindow)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Window_MouseLeftButtonDown); }

            else
            {
                if ((connectionId == 2))
                { this.el2 = ((System.Windows.Shapes.Ellipse)(target)); }
                else
                {
                    if ((connectionId == 3))
                    { this.el1 = ((System.Windows.Shapes.Ellipse)(target)); }
                    else
                    {
                        if ((connectionId == 4))
                        { this.Ellipse1 = ((System.Windows.Shapes.Ellipse)(target)); }
                        else
                        {
                            if ((connectionId == 5))
                            { this.txtinput = ((System.Windows.Controls.TextBox)(target)); }
                            else
                            {
                                if ((connectionId == 6))
                                { this.TextBlock1 = ((System.Windows.Controls.TextBlock)(target)); }
                                else
                                {
                                    if ((connectionId == 7))
                                    { this.Ellipse2 = ((System.Windows.Shapes.Ellipse)(target)); }
                                    else
                                    {
                                        if ((connectionId == 8))
                                        { this.txtout = ((System.Windows.Controls.TextBox)(target)); }
                                        else
                                        {
                                            if ((connectionId == 9))
                                            { this.TextBlock2 = ((System.Windows.Controls.TextBlock)(target)); }
                                            else
                                            {
                                                if ((connectionId == 10))
                                                { this.btnTran = ((System.Windows.Controls.Button)(target)); }
                                                else
                                                {
                                                    if ((connectionId == 11))
                                                    { this.btnClose = ((System.Windows.Controls.Button)(target)); }
                                                    else
                                                    {
                                                        // Any id outside 1 to 12 only marks the content as
                                                        // loaded.
                                                        if ((connectionId == 12))
                                                        { this.btnfolder = ((System.Windows.Controls.Button)(target)); }
                                                        else
                                                        { this._contentLoaded = true; }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
