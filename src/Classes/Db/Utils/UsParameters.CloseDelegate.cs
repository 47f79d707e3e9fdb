/*
 * Adds a nested delegate type to the UsParameters user control.
 */
using System;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Utils 
{
    public partial class UsParameters : UserControl 
    {
            /// <summary>
            /// Fits any method with no parameters and no return value.
            /// </summary>
            public delegate void _delegate1();
    }
}
