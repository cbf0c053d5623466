/*
 * Adds a private enum with four numbered members to one part of the partial form class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography;
using Calculator.Vidar;
using System.Windows.Forms;
using File = System.IO.File;
using Timer = System.Windows.Forms.Timer;
using TextBox = System.Windows.Controls.TextBox;
using System.Data.SqlTypes;

namespace calculatorUI.form
{
    public partial class CALF087_NewCreateNewOperation : Form
    {
        private enum NoViewMonit
        {
            /// <summary>
            /// Starting at 1 numbers the members 1 to 4, so the default value 0 matches none of
            /// them.
            /// </summary>
            NAME = 1,
            TARGET_AXIS,
            INITIAL_STATE,
            INITIAL_POSITION
        }
    }
}
