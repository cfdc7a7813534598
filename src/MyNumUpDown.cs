using System.Windows.Forms;

namespace BradeVel.Drivers.SOLVIMEX_SYS {
    public class MyNumUpDown : NumericUpDown {
        public MyNumUpDown() {
        }

        // Override the UpButton method to have custom behavior when the up button is pressed
        public override void UpButton() {
            // tick is floored, so 7 snaps to 4 and -5 snaps to -8 before the normal step. Where
            // that lies below Minimum, the upper grid point is taken instead and no step follows.
            int tick = (int)System.Math.Floor(Value / 4);
            if (tick * 4 != Value) {
                if (tick * 4 < Minimum) {
                    Value = (tick + 1) * 4;
                    return;
                }
                Value = tick * 4;
            }
            base.UpButton();
        }

        // Override the DownButton method to have custom behavior when the down button is pressed
        public override void DownButton() {
            int tick = (int)System.Math.Floor(Value / 4);
            if (tick * 4 != Value) {
                // tick is floored, so tick * 4 is the lower grid point and snapping up first makes the
                // step down land on it: 7 becomes 8, then 4, and -5 becomes -4, then -8, with an
                // Increment of 4. Where the upper one lies above Maximum, the lower one is taken instead
                // and no step follows.
                if ((tick + 1) * 4 > Maximum) {
                    Value = tick * 4;
                    return;
                }
                else
                    Value = (tick + 1) * 4;
            }
            base.DownButton();
        }
    }
}
