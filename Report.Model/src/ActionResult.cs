/*
 * Holds an action's outcome as a data string, error message and status.
 */
using Report.Model;

namespace Report.Model
{
    public class ActionResult
    {
        public string Data;

        public string ErrorMessage;

        public ResultStatus Status;

        public ActionResult()
        {
            // ErrorMessage starts empty rather than null; Data stays null until set.
            ErrorMessage = "";
        }
    }

}
