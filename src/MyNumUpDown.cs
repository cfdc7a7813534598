using System.Windows.Forms;

namespace BradeVel.Drivers.SOLVIMEX_SYS {
    public class MyNumUpDown : NumericUpDown {
        public MyNumUpDown() {
        }

        // Override the UpButton method to have custom behavior when the up button is pressed
        public override void UpButton() {
            // The cast truncates toward zero, so 7 snaps to 4 and -5 snaps to -4 before the normal
            // step.
            int tick = (int)Value / 4;
            if ((decimal)(tick * 4) != Value)
                Value = (decimal)(tick * 4);
            base.UpButton();
        }

        // Override the DownButton method to have custom behavior when the down button is pressed
        public override void DownButton() {
            int tick = (int)System.Math.Floor(Value / 4);
            if ((decimal)(tick * 4) != Value) {
                // tick is floored, so tick * 4 is the lower grid point and snapping up first makes the
                // step down land on it: 7 becomes 8, then 4, and -5 becomes -4, then -8, with an
                // Increment of 4. Near Maximum, the lower multiple is kept instead.
                if ((decimal)(tick * 4) >= Maximum - 4)
                    Value = (decimal)(tick * 4);
                else
                    Value = (decimal)((tick + 1) * 4);
            }
            base.DownButton();
        }
    }
}
