using System;
using System.Windows.Forms;
using Telbelio.Classes.PUB.Func.FileUtils;
using static Telbelio.Classes.PUB.Func._a_C_Functions; using Telbelio.Classes.PUB.Func.dialogs;

namespace Telbelio.Classes.Db.Utils 
{
    public partial class UsParameters : UserControl 
    {
            public delegate void _delegate1();
    }
}
