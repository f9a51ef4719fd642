/*
 * Mirrors CSS text by swapping left with right and rtl with ltr through plain substring
 * replacement. The first block removes spaces before semicolons and colons. The second block swaps
 * the words and adds a space back.
 */
using System;

namespace CSSTrans
{
    public class FlipCSS
    {
        public FlipCSS()
        {
        }
        public static string Flip(string s)
        {
            // The swaps add this space, so normalizing first lets output that was already flipped
            // be flipped again and restored. For example, "right ;" becomes "right;", then "left
            // ;".
            s = s.Replace("left ;", "left;");
            s = s.Replace("right ;", "right;");
            s = s.Replace("left :", "left:");
            s = s.Replace("right :", "right:");

            s = s.Replace("left :", "left:");
            s = s.Replace("right :", "right:");
            s = s.Replace("-right :", "-right:");
            s = s.Replace("-left :", "-left:");
            s = s.Replace("rtl ;", "rtl;");
            s = s.Replace("ltr ;", "ltr;");
            //عمليات التبديل
            s = s.Replace("left;", "right ;");
            s = s.Replace("right;", "left ;");
            s = s.Replace("right!;", "left! ;");
            s = s.Replace("left!;", "right! ;");
            s = s.Replace("right:", "left :");
            s = s.Replace("left:", "right :");

            s = s.Replace("-right:", "-left :");
            s = s.Replace("-left:", "-right :");
            s = s.Replace("rtl;", "ltr ;");
            s = s.Replace("ltr;", "rtl ;");
            return s;
        }
    
    }
}
