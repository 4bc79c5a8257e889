/*
 * Records one setup failure: the form, control and message passed to the constructor, while btn
 * stays null and tabIndex stays 0 unless assigned afterward.
 */
using System.Windows.Forms;

namespace QualeRio.Main.Setup {
    public class SetupError {

        public Control con;
        public RadioButton btn;
        public Form form = null;
        public int tabIndex = 0;
        public string error = string.Empty;

        public SetupError(Form form, Control con, string error) {
            this.form = form;
            this.con = con;
            this.error = error;
        }

    }
}
