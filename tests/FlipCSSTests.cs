/*
 * Checks that FlipCSS.Flip mirrors CSS text by swapping left with right and rtl with ltr, and that
 * the program carries its compiled main window view. Each swapped keyword gains a space before the
 * following ':' or ';', unless a space is already there.
 */
using System.Collections.Generic;
using System.Resources;
using Xunit;

namespace CSSTrans.Tests
{
    public class FlipCSSTests
    {
        [Fact]
        public void PastedStylesheetComesOutMirrored()
        {
            string css = ".box {\n  float: left;\n  margin-left: 10px;\n  padding-right: 4px;\n  direction: rtl;\n}\n";

            // Shows the added spaces: "float: left;" comes out as "float: right ;", and
            // "margin-left:" as "margin-right :".
            Assert.Equal(".box {\n  float: right ;\n  margin-right : 10px;\n  padding-left : 4px;\n  direction: ltr ;\n}\n", FlipCSS.Flip(css));
        }

        [Theory]
        // Spaces before ':' and ';' are taken in.
        [InlineData("float:left ;", "float:right ;")]
        [InlineData("margin-right :0", "margin-left :0")]
        [InlineData("direction:rtl ;", "direction:ltr ;")]
        // Both sides in one text are swapped once, not swapped back.
        [InlineData("text-align:left;float:right;", "text-align:right ;float:left ;")]
        [InlineData("margin-left:1px;margin-right:2px", "margin-right :1px;margin-left :2px")]
        [InlineData("float:right!;clear:left!;", "float:left! ;clear:right! ;")]
        [InlineData(".en{direction:ltr;}.ar{direction:rtl;}", ".en{direction:rtl ;}.ar{direction:ltr ;}")]
        public void EachKeywordIsSwappedOnce(string css, string flipped)
        {
            Assert.Equal(flipped, FlipCSS.Flip(css));
        }

        [Fact]
        public void FlippingTheOutputAgainGivesBackThePlainForms()
        {
            string once = FlipCSS.Flip("float:left;margin-right:0;direction:rtl;");

            // Flipping the flipped text swaps each keyword back but keeps the added spaces, so
            // "float:left;" returns as "float:left ;" rather than unchanged.
            Assert.Equal("float:left ;margin-right :0;direction:rtl ;", FlipCSS.Flip(once));
        }

        [Fact]
        public void TheMainWindowViewIsCompiledIntoTheProgram()
        {
            var names = new List<string>();
            // Compiled WPF views are packed into this resource stream inside the assembly.
            using (var stream = typeof(FlipCSS).Assembly.GetManifestResourceStream("CSSTrans.g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                var entry = reader.GetEnumerator();
                while (entry.MoveNext())
                {
                    names.Add((string)entry.Key);
                }
            }

            // The view is listed under its lower-case file name.
            Assert.Contains("mainwindow.baml", names);
        }
    }
}
