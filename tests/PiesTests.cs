/*
 * Checks that dual_pie, run after module initialization, leaves red at 50 and 250 degrees and blue
 * at 150 and 330 around (100, 100).
 */
using System;
using System.Drawing;
using Xunit;

namespace PiesTests
{
    public class PiesTests
    {
        [Fact]
        public void DualPieAlternatesColoursUpTo360()
        {
            pies.Program.InitializeModules();
            // Initializing a second time must not throw.
            pies.Program.InitializeModules();
            Assert.Equal("ru", PABCSystem.PABCSystem.__CONFIG__["locale"]);
            pies.Program.dual_pie(100, 100, 50, 100, 0, Color.Red, Color.Blue);
            foreach (var (angle, colour) in new[] { (50, Color.Red), (250, Color.Red), (150, Color.Blue), (330, Color.Blue) })
            {
                double a = angle * Math.PI / 180;
                // Image y grows downward, so the sine is subtracted: 330 degrees samples (121,
                // 112).
                Assert.Equal(colour.ToArgb(), GraphABC.GraphABC.Picture.GetPixel(100 + (int)(25 * Math.Cos(a)), 100 - (int)(25 * Math.Sin(a))).ToArgb());
            }
        }
    }
}
