/*
 * Tree view whose check boxes cascade. When the user checks a node, all its descendants are
 * checked, and any checked node checks all of its ancestors. It exports node names and check
 * states into a DataTable through a two-row string array and BelvaTro. It imports check states
 * from a DataTable by searching nodes by Name. _a_P_setTikOrNotTikSubNodes set false turns the
 * cascade off.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using WelriBex;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_Tree : TreeView
    {
        int _defaultSize;
        private double _ZaribX = 1;
        private double _ZaribY = 1;
        private bool _setTik = true;
        #region سازنده
        public _a_C_Tree()
        {
            this.Font = new System.Drawing.Font("B Koodak", 12f, System.Drawing.FontStyle.Bold);
            this.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(TreeView_AfterCheck);
        }
        #endregion 
        #region متد ها
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX;
            _ZaribY = ZaribY;
            this._f_setLocation(_ZaribX, _ZaribY);
            this._f_setSize(_ZaribX, _ZaribY);
        }
        /// <summary>
        /// برای دریافت درختی از بافت که به صورت آرایه ای در دیتاتیبل ریخته شده
        /// </summary>
        /// <param name="CountRows"></param>
        /// <returns></returns>
        public DataTable _a_G_GetArrayeFromNodesTree(int CountRows)
        {
            // CountRows must cover every row the walk writes, or the array index throws. The walk
            // starts at the first root and uses the last root's Name as its stop marker, so the
            // tree needs at least one root.
            string[,] myNameNodes = new string[2, CountRows];
            DataTable myDT = new DataTable();
            myDT.Columns.Add("code");
            myDT.Columns.Add("check");
            // Hands the filled array and the two-column table to
            // BelvaTro._a_G_setValueToDataTable2; its result replaces myDT.
            myDT = new BelvaTro()._a_G_setValueToDataTable2(this._f_SetNodeToArraye(this.Nodes[0], myNameNodes, 0, this.Nodes[Nodes.Count - 1].Name), myDT);
            return myDT;
        }
        /// <summary>
        /// یک دیتاتیبل را می گیرد و بر اساس اس کدی که در یک ستون قراز گرفته تمامی نود هایی که دارای مقدار 1 در ستون چک هست به صورت تیک زده می شود
        /// </summary>
        /// <param name="MyData"></param>
        /// <param name="IndexColumnName"></param>
        /// <param name="IndexColumnTik"></param>
        public void _a_G_setValueTikOrNotTik(DataTable MyData, int IndexColumnName, int IndexColumnTik)
        {
            string[,] myNameNodes = new string[2, MyData.Rows.Count];
            new BelvaTro()._a_G_setDataTableToArraye(MyData, myNameNodes, IndexColumnName, IndexColumnTik);
            // The loop reads row 0 of the array as a node Name and row 1 as its flag, so the array
            // must be filled that way from the two given columns.
            for (int i = 0; i < MyData.Rows.Count; i++)
            {
                // Only the exact string "1" checks a node, and no node is ever unchecked here.
                // Each check is programmatic, so AfterCheck sees action Unknown: ancestors get
                // checked but children do not. SelectedNode ends as the result of the last search,
                // which is null if that name was not found.
                if (myNameNodes[1, i] == "1")
                    this.SelectedNode = _f_SearchNodeAndTik(myNameNodes[0, i], Nodes[0]);
            }
        }


        void TreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (this._a_P_setTikOrNotTikSubNodes)
            {
                // Programmatic changes arrive as TreeViewAction.Unknown, including those made by
                // CheckAllChildNodes, so the downward cascade runs once per user action and not
                // again for each child.
                if (e.Action != TreeViewAction.Unknown)
                {
                    if (e.Node.Nodes.Count > 0)
                    {
                        this.CheckAllChildNodes(e.Node, e.Node.Checked);
                    }
                }
                if (e.Node.Parent != null)
                {
                    TreeNode treeNode = e.Node;
                    // Walks up to the root, and each checked node checks its parent, so checking a
                    // leaf checks the whole path. Unchecking never unchecks a parent.
                    while (treeNode.Parent != null)
                    {
                        if (treeNode.Checked)
                        {
                            treeNode.Parent.Checked = true;
                        }

                        treeNode = treeNode.Parent;
                    }


                }

            }
        }
        /// <summary>
        /// Depth-first. Each assignment raises AfterCheck, whose upward walk then also runs for
        /// that child.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        #endregion
        #region خصوصیات
        public bool _a_P_setTikOrNotTikSubNodes
        {
            get { return _setTik; }
            set { _setTik = value; }
        }

        #endregion

        #region توابع داخلی
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double Y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Size.Width) * ZaribX;
            double Y = System.Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
            this.Font = new System.Drawing.Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }


        /// <summary>
        /// Depth-first search from StartNode through its later siblings, descending through first
        /// children. Matches Name exactly, checks the first match and returns it, or returns null.
        /// Example: roots A and B, with A1 under A; searching for "B" visits A, then A1, then B.
        /// </summary>
        private TreeNode _f_SearchNodeAndTik(string SearchText, TreeNode StartNode)
        {
            TreeNode FoundNode = null;
            while (StartNode != null)
            {
                if (StartNode.Name == SearchText)
                {
                    FoundNode = StartNode;
                    FoundNode.Checked = true;
                    break;
                }
                else if (StartNode.Nodes.Count != 0)
                {
                    FoundNode = _f_SearchNodeAndTik(SearchText, StartNode.Nodes[0]);
                    if (FoundNode != null)
                    {
                        break;
                    }
                }
                StartNode = StartNode.NextNode;
            }
            return FoundNode;
        }


        /// <summary>
        /// Writes each visited node starting at Row: Result[0,Row] gets its Name, and Result[1,Row]
        /// gets "1" when it is checked or "0" when it is not.
        /// </summary>
        private string[,] _f_SetNodeToArraye(TreeNode StartNode, string[,] Result,int Row,string LastNodeName)
        {
            TreeNode FoundNode = null;
            while (StartNode != null)
            {
                FoundNode = StartNode;
                Result[0, Row] = FoundNode.Name;
                if (FoundNode.Checked)
                    Result[1, Row] = "1";
                else
                    Result[1, Row] = "0";
                Row++;
                if (StartNode.Nodes.Count != 0)
                {
                    _f_SetNodeToArraye(StartNode.Nodes[0], Result,Row,LastNodeName);
                    if (FoundNode != null)
                    {
                        break;
                    }
                }
                // With no next sibling, climbs through parents until one has a sibling, stopping
                // at the node named LastNodeName. Reaching past a root throws inside the outer
                // try, and its catch returns Result.
                if (StartNode.NextNode == null)
                {
                    do 
	                {
                        try
                        {
                            StartNode = StartNode.Parent;
                            try
                            {
                                if (StartNode.Name == LastNodeName)
                                {
                                    break;
                                }
                            }
                            catch
                            {
                                
                            }
                        }
                        catch
                        {
                            return Result;
                        }
		            } while (StartNode == null || StartNode.NextNode == null);
                }
                StartNode = StartNode.NextNode;
            }
            return Result;
        }
        #endregion
    }
}
