namespace CSSTrans.My
{
    /// <summary>
    /// The My extension module of this WPF program: hands out the Computer object, one per thread,
    /// whose FileSystem the main window uses to read and write .css files.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [Microsoft.VisualBasic.HideModuleName()]
    internal sealed class MyWpfExtension
    {

        private static readonly MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Devices.Computer> s_Computer = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Devices.Computer>();

        internal static Microsoft.VisualBasic.Devices.Computer Computer
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return s_Computer.GetInstance;
            }
        }
    }
}
