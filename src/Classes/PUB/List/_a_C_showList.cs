/*
 * Looks up an account or goods code and returns its code and title, or opens a modal picker list
 * when the code is not found directly. There are two levels on each side: FrOnvKol and FrOnvJoz
 * for accounts, FrGrp and FrTala for goods. Every public method writes into the shared _result
 * array, either straight from a database lookup or through the picker's enter and esc event
 * handlers. Picking in a parent list calls _f_ListHesab or _f_ListKala again, which opens the
 * child list filtered by the picked code. Flags, the last code and the last row numbers carry
 * state between these nested calls and between later calls on the same instance.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu;
using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Menu.Editor.OnvanKala;
using System.Windows.Forms;

namespace Telbelio.Classes.PUB.List
{
    public class _a_C_showList
    {
        /// <summary>
        /// Start and end levels for account lookups; the methods compare their ToString() text, so
        /// each member's name is what matters.
        /// </summary>
        public enum _a_TypeHesab
        {
            کل,
            تفصیل
        }

        /// <summary>
        /// Start and end levels for goods lookups, compared by ToString() text like _a_TypeHesab.
        /// </summary>
        public enum _a_TypeKala
        {
            کالا1,
            کالا3
        }

        /// <summary>
        /// Row last picked in the kol or grp list, set back on the next list that opens so the
        /// cursor returns to it.
        /// </summary>
        private int OldRow1;

        private _a_C_OnvanKol_db _o_KolDb;

        private _a_C_OnvJoz_db _o_TafzilDb;

        private _a_C_Grp_db _o_Kala1Db;

        private _a_C_Tala_db _o_Kala3Db;

        private FrOnvKol _o_frmKol;

        private FrOnvJoz _o_frmTafzil;

        private FrGrp _o_frmGrp;

        private FrTala _o_frmTala;

        /// <summary>
        /// Two slots: [0] is the chosen code and [1] is its trimmed title. Every public method
        /// returns this same array, so a later call overwrites what an earlier caller still holds.
        /// Empty strings mean nothing has been chosen.
        /// </summary>
        private string[] _result;

        private bool _isShowKala1;

        private bool _isShowKala3;

        private bool _isShowKol;

        private bool _isShowTafzil;

        private bool _isEditor;

        private bool _isEscKala1;

        private bool _isEscKala3;

        private bool _isEscKol;

        private bool _isEscTafzil;

        /// <summary>
        /// Text of the end level given to the last goods call; _o_frmGrp__a_e_enterKey reads it to
        /// decide whether a group pick ends the lookup or opens the tala list.
        /// </summary>
        private string EndKala = "";

        /// <summary>
        /// Text of the end level given to the last account call; _o_frmKol__a_e_enterKey reads it
        /// to decide whether to stop or go on to the tafzil list.
        /// </summary>
        private string EndHesab = "";

        /// <summary>
        /// Last chosen code. It is the parent filter for the child list (_a_P_KolCode,
        /// _a_P_GroupNo), and the esc handlers pass it back when they reopen the parent list.
        /// </summary>
        private string OldCode = "";

        /// <summary>
        /// Row last picked in the tafzil or tala list. It starts at -1 and is set to 0 whenever a
        /// new parent is chosen.
        /// </summary>
        private int OldRow3 = -1;

        private bool _isESC = false;

        /// <summary>
        /// List type passed to every picker form; it stays 1 until one of the five-argument
        /// overloads sets it.
        /// </summary>
        private int _TypeList = 1;

        /// <summary>
        /// Both result slots start empty, so a caller that cancels the first picker gets two empty
        /// strings back.
        /// </summary>
        public _a_C_showList()
        {
            _result = new string[2];
            _result[0] = "";
            _result[1] = "";
            _isShowKala1 = false;
            _isShowKala3 = false;
            _isEditor = false;
            _isEscKala1 = false;
        }

        /// <summary>
        /// Returns the code and title when the code exists in _a_C_OnvJoz_db. Otherwise it opens
        /// the tafzil picker with whatever OldCode, _TypeList and _isEditor earlier calls on this
        /// instance left behind.
        /// </summary>
        public string[] _f_ListSeporde(string _numHesab)
        {
            // A code for which _a_gToleReshteAdadi gives 0 skips the lookup and goes straight to
            // the picker.
            if ((new AriaFormat())._a_gToleReshteAdadi(_numHesab) != 0)
            {
                _o_TafzilDb = new _a_C_OnvJoz_db();
                if (_o_TafzilDb._a_G_isOnvJoz(_numHesab))
                {
                    _result[0] = _numHesab;
                    _result[1] = _o_TafzilDb._a_G_GetOnvJoz(_numHesab);
                    return _result;
                }
            }
            _f_tafzil(_numHesab);
            return _result;
        }

        /// <summary>
        /// Works the same way as _f_ListSeporde: a direct tafzil lookup first, then the picker with
        /// the current shared state.
        /// </summary>
        public string[] _f_ListDoctor(string _numHesab)
        {
            if ((new AriaFormat())._a_gToleReshteAdadi(_numHesab) != 0)
            {
                _o_TafzilDb = new _a_C_OnvJoz_db();
                if (_o_TafzilDb._a_G_isOnvJoz(_numHesab))
                {
                    _result[0] = _numHesab;
                    _result[1] = _o_TafzilDb._a_G_GetOnvJoz(_numHesab);
                    return _result;
                }
            }
            _f_tafzil(_numHesab);
            return _result;
        }

        /// <summary>
        /// Resolves an account between the start and end levels. A kol pick in the picker can call
        /// this method again (through _o_frmKol__a_e_enterKey), so resetting _isEscKol here begins
        /// a fresh nesting round.
        /// </summary>
        public string[] _f_ListHesab(_a_TypeHesab _TypeHesabStart, _a_TypeHesab _TypeHesabEnd, string _numHesab, bool isEditor, int TypeList)
        {
            _isEditor = isEditor;
            EndHesab = _TypeHesabEnd.ToString();
            _isEscKol = false;
            _TypeList = TypeList;
            // Shortcut: a code for which _a_gToleReshteAdadi gives 6, that exists as a tafzil
            // entry, is returned directly when the end level is تفصیل, whatever the start level
            // is.
            if ((new AriaFormat())._a_gToleReshteAdadi(_numHesab) == 6 && _TypeHesabEnd.ToString() == "تفصیل" && new _a_C_OnvJoz_db()._a_G_isOnvJoz(_numHesab))
            {
                _result[0] = _numHesab;
                _result[1] = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_numHesab);
            }
            else
            {
                if (_TypeHesabStart.ToString() == "کل")
                {
                    if ((new AriaFormat())._a_gToleReshteAdadi(_numHesab) != 0)
                    {
                        _o_KolDb = new _a_C_OnvanKol_db();
                        if (_o_KolDb._a_G_isKol(_numHesab))
                        {
                            if (_TypeHesabEnd.ToString() == "کل")
                            {
                                _result[0] = _numHesab;
                                _result[1] = _o_KolDb._a_G_GetKol(_numHesab);
                                return _result;
                            }
                            // The kol code becomes the parent filter, so the tafzil list opened
                            // next shows only entries under it.
                            OldCode = _numHesab;
                            _f_tafzil(_numHesab);
                        }
                    }
                    // Opens the kol picker only if _isEscKol is still false. After a non-editor
                    // tafzil pick, or after an inner _f_kol has already shown, the flag is true
                    // and nothing more is shown as the nested calls unwind.
                    _f_kol(_numHesab);
                }
                else
                {
                    if ((new AriaFormat())._a_gToleReshteAdadi(_numHesab) != 0)
                    {
                        _o_TafzilDb = new _a_C_OnvJoz_db();
                        if (_o_TafzilDb._a_G_isOnvJoz(_numHesab))
                        {
                            if (_TypeHesabEnd.ToString() == "تفصیل")
                            {
                                _result[0] = _numHesab;
                                _result[1] = _o_TafzilDb._a_G_GetOnvJoz(_numHesab);
                                return _result;
                            }
                            _f_tafzil(_numHesab);
                        }
                        else
                        {
                            // Unknown tafzil code: opens the tafzil list through the overload that
                            // fixes _a_P_KolCode to "-99999".
                            _f_tafzil(_numHesab, "-999999");
                        }
                    }
                    // A non-editor pick in the tafzil list sets _isEscKol, so the list is not
                    // opened a second time. Example: start تفصیل, code not found, user picks a
                    // row: the picker opens once at 168 and this test skips 173.
                    if (!_isEscKol)
                    {
                        _f_tafzil(_numHesab);
                    }
                }
            }
            return _result;
        }

        /// <summary>
        /// For کالا1 nothing is looked up or shown, and the current _result is returned as it
        /// stands. For other levels, a known tala code is returned directly and anything else opens
        /// the tala picker under OldCode.
        /// </summary>
        public string[] _f_ListKala(_a_TypeKala _TypeKala, string _numKala)
        {
            if (_TypeKala.ToString() == "کالا1") { }
            else
            {
                if (_TypeKala.ToString() == "کالا2")
                {
                    return _result;
                }
                if ((new AriaFormat())._a_gToleReshteAdadi(_numKala) != 0)
                {
                    _o_Kala3Db = new _a_C_Tala_db();
                    if (_o_Kala3Db._a_G_isKala(_numKala))
                    {
                        _result[0] = _numKala;
                        _result[1] = _o_Kala3Db._a_G_GetNameKala(_numKala);
                        return _result;
                    }
                }
                _f_kala3(_numKala);
            }
            return _result;
        }

        /// <summary>
        /// Always opens the full tala list limited by KolNo. The level arguments and isEditor are
        /// not read.
        /// </summary>
        public string[] _f_ListKala(_a_TypeKala _TypeKalaStart, _a_TypeKala _TypeKalaEnd, string _numKala, string KolNo, bool isEditor)
        {
            _f_kalaAll3(_numKala, KolNo);
            return _result;
        }

        /// <summary>
        /// Opens the tala list for one group number and returns whatever the picker left in
        /// _result.
        /// </summary>
        public string[] _f_ListKalaGroup(string _numGroup)
        {
            _f_kalaAll3Group(_numGroup);
            return _result;
        }

        /// <summary>
        /// Goods counterpart of _f_ListHesab, with grp as the parent level and tala as the child. A
        /// group pick re-enters this method through _o_frmGrp__a_e_enterKey with start کالا1 and
        /// end کالا3.
        /// </summary>
        public string[] _f_ListKala(_a_TypeKala _TypeKalaStart, _a_TypeKala _TypeKalaEnd, string _numKala, bool isEditor, int TypeList)
        {
            _isEditor = isEditor;
            _TypeList = TypeList;
            EndKala = _TypeKalaEnd.ToString();
            _isEscKala1 = false;
            // When both ends are کالا3 and the code is not a known tala, the unfiltered all-tala
            // list opens with KolNo "0" instead of the group-filtered one.
            if (_TypeKalaStart.ToString() == "کالا3" && _TypeKalaEnd.ToString() == "کالا3" && !new _a_C_Tala_db()._a_G_isKala(_numKala))
            {
                _f_kalaAll3(_numKala, "0");
            }
            else if (_TypeKalaEnd.ToString() == "کالا3" && new _a_C_Tala_db()._a_G_isKala(_numKala))
            {
                _result[0] = _numKala;
                _result[1] = new _a_C_Tala_db()._a_G_GetNameKala(_numKala);
            }
            else
            {
                if (_TypeKalaStart.ToString() == "کالا1")
                {
                    if ((new AriaFormat())._a_gToleReshteAdadi(_numKala) != 0)
                    {
                        _o_Kala1Db = new _a_C_Grp_db();
                        if (_o_Kala1Db._a_G_isGrp(_numKala))
                        {
                            if (_TypeKalaEnd.ToString() == "کالا1")
                            {
                                _result[0] = _numKala;
                                _result[1] = _o_Kala1Db._a_G_GetGrp(_numKala);
                                return _result;
                            }
                            _f_kala3(_numKala);
                        }
                    }
                    // Opens the group picker only while _isEscKala1 is false; _f_kala1 sets the
                    // flag before showing, so nested calls open it at most once.
                    _f_kala1(_numKala);
                }
                else
                {
                    if ((new AriaFormat())._a_gToleReshteAdadi(_numKala) != 0)
                    {
                        _o_Kala3Db = new _a_C_Tala_db();
                        if (_o_Kala3Db._a_G_isKala(_numKala))
                        {
                            if (_TypeKalaEnd.ToString() == "کالا3")
                            {
                                _result[0] = _numKala;
                                _result[1] = _o_Kala3Db._a_G_GetNameKala(_numKala);
                                return _result;
                            }
                            _f_kala3(_numKala);
                        }
                    }
                    // A non-editor tala pick sets _isEscKala1, which keeps the tala list from
                    // opening again.
                    if (!_isEscKala1)
                    {
                        _f_kala3(_numKala);
                    }
                }
            }
            return _result;
        }

        /// <summary>
        /// Shows the kol picker modally, then closes the form whether or not it was shown.
        /// </summary>
        private void _f_kol(string _numHesab)
        {
            _o_frmKol = new FrOnvKol();
            _o_frmKol._a_P_TypeListOnvan = _TypeList;
            _o_frmKol._a_P_id = Frm1._currentUserID;
            _o_frmKol._a_P_TypeForm = _isEditor;
            _o_frmKol._a_e_enterKey += _o_frmKol__a_e_enterKey;
            _o_frmKol._a_e_escKey += _o_frmKol__a_e_escKey;
            _o_frmKol.StartPosition = FormStartPosition.CenterScreen;
            // Any exception from setting the saved row is swallowed, so the list still opens.
            try
            {
                _o_frmKol._a_P_CurrentRow = OldRow1;
            }
            catch
            {
            }
            // Setting the flag before ShowDialog means a re-entrant call to this method from
            // inside the dialog's handlers creates a form but does not show a second one.
            if (!_isEscKol)
            {
                _isEscKol = true;
                _o_frmKol.ShowDialog();
            }
            _o_frmKol.Close();
        }

        private void _f_moein(string _numHesab)
        {
        }

        /// <summary>
        /// Shows the tafzil picker filtered by the OldCode field and disposes it once ShowDialog
        /// returns. The enter and esc handlers fill _result while it is open.
        /// </summary>
        private void _f_tafzil(string _numHesab)
        {
            _o_frmTafzil = new FrOnvJoz();
            _o_frmTafzil._a_P_KolCode = OldCode;
            _o_frmTafzil._a_P_TypeListHesab = _TypeList;
            _o_frmTafzil._a_P_TypeForm = _isEditor;
            _o_frmTafzil._a_P_id = Frm1._currentUserID;
            _o_frmTafzil._a_e_enterKey += _o_frmTafzil__a_e_enterKey;
            _o_frmTafzil._a_e_escKey += _o_frmTafzil__a_e_escKey;
            _o_frmTafzil.StartPosition = FormStartPosition.CenterScreen;
            try
            {
                _o_frmTafzil._a_P_CurrentRow = OldRow3;
            }
            catch
            {
            }
            try
            {
                // Appends the parent kol's title and code to the caption. A failed lookup leaves
                // the caption unchanged.
                _o_frmTafzil.Text = _o_frmTafzil.Text.Trim() + "   " + new _a_C_OnvanKol_db()._a_G_GetKol(_o_frmTafzil._a_P_KolCode) + " " + _o_frmTafzil._a_P_KolCode;
            }
            catch
            {
            }
            using (FrOnvJoz frmTafzil = _o_frmTafzil)
            {
                frmTafzil.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the one-argument overload, except that _a_P_KolCode is the fixed value "-99999"
        /// and not the OldCode field.
        /// </summary>
        private void _f_tafzil(string _numHesab, string OldCode)
        {
            _o_frmTafzil = new FrOnvJoz();
            _o_frmTafzil._a_P_KolCode = "-99999";
            _o_frmTafzil._a_P_TypeListHesab = _TypeList;
            _o_frmTafzil._a_P_id = Frm1._currentUserID;
            _o_frmTafzil._a_P_TypeForm = _isEditor;
            _o_frmTafzil._a_e_enterKey += _o_frmTafzil__a_e_enterKey;
            _o_frmTafzil._a_e_escKey += _o_frmTafzil__a_e_escKey;
            _o_frmTafzil.StartPosition = FormStartPosition.CenterScreen;
            try
            {
                _o_frmTafzil._a_P_CurrentRow = OldRow3;
            }
            catch
            {
            }
            try
            {
                _o_frmTafzil.Text = _o_frmTafzil.Text.Trim() + "   " + new _a_C_OnvanKol_db()._a_G_GetKol(_o_frmTafzil._a_P_KolCode) + " " + _o_frmTafzil._a_P_KolCode;
            }
            catch
            {
            }
            using (FrOnvJoz frmTafzil = _o_frmTafzil)
            {
                frmTafzil.ShowDialog();
            }
        }

        /// <summary>
        /// Group-level picker. It uses the _isEscKala1 gate the same way _f_kol uses _isEscKol.
        /// </summary>
        private void _f_kala1(string _numKala)
        {
            _o_frmGrp = new FrGrp();
            _o_frmGrp._a_P_TypeListKala = _TypeList;
            _o_frmGrp._a_P_id = Frm1._currentUserID;
            _o_frmGrp._a_P_TypeForm = _isEditor;
            _o_frmGrp._a_e_enterKey += _o_frmGrp__a_e_enterKey;
            _o_frmGrp._a_e_escKey += _o_frmGrp__a_e_escKey;
            _o_frmGrp.StartPosition = FormStartPosition.CenterScreen;
            try
            {
                _o_frmGrp._a_P_CurrentRow = OldRow1;
            }
            catch
            {
            }
            if (!_isEscKala1)
            {
                _isEscKala1 = true;
                _o_frmGrp.ShowDialog();
            }
            _o_frmGrp.Close();
        }

        /// <summary>
        /// Tala picker filtered by OldCode as the group number. Unlike the tafzil version, the
        /// caption lookup is not wrapped in try, so an exception from it reaches the caller.
        /// </summary>
        private void _f_kala3(string _numKala)
        {
            _o_frmTala = new FrTala();
            _o_frmTala._a_P_GroupNo = OldCode;
            _o_frmTala._a_P_TypeListKala = _TypeList;
            _o_frmTala._a_P_id = Frm1._currentUserID;
            _o_frmTala._a_P_TypeForm = _isEditor;
            _o_frmTala._a_e_enterKey += _o_frmTala__a_e_enterKey;
            _o_frmTala._a_e_escKey += _o_frmTala__a_e_escKey;
            _o_frmTala.StartPosition = FormStartPosition.CenterScreen;
            try
            {
                _o_frmTala._a_P_CurrentRow = OldRow3;
            }
            catch
            {
            }
            _o_frmTala.Text = _o_frmTala.Text.Trim() + "   " + new _a_C_Grp_db()._a_G_GetGrp(_o_frmTala._a_P_Grp) + " " + _o_frmTala._a_P_Grp;
            using (FrTala frmTala = _o_frmTala)
            {
                frmTala.ShowDialog();
            }
        }

        /// <summary>
        /// All-tala picker with group "-999" and the given KolNo. It is never in editor mode, and
        /// it is wired to the "All" handlers, which close the list on the first pick.
        /// </summary>
        private void _f_kalaAll3(string _numKala, string KolNo)
        {
            _o_frmTala = new FrTala();
            _o_frmTala._a_P_GroupNo = "-999";
            _o_frmTala._a_P_KolNo = KolNo;
            _o_frmTala._a_P_TypeListKala = _TypeList;
            _o_frmTala._a_P_id = Frm1._currentUserID;
            _o_frmTala._a_P_TypeForm = false;
            _o_frmTala._a_e_enterKey += _o_frmTala__a_e_enterKeyAll;
            _o_frmTala._a_e_escKey += _o_frmTala__a_e_escKeyAll;
            _o_frmTala.StartPosition = FormStartPosition.CenterScreen;
            try
            {
                _o_frmTala._a_P_CurrentRow = OldRow3;
            }
            catch
            {
            }
            _o_frmTala.Text = _o_frmTala.Text.Trim() + "   " + new _a_C_Grp_db()._a_G_GetGrp(_o_frmTala._a_P_Grp) + " " + _o_frmTala._a_P_Grp;
            using (FrTala frmTala = _o_frmTala)
            {
                frmTala.ShowDialog();
            }
        }

        /// <summary>
        /// Like _f_kalaAll3, but filtered by the given group number, which also supplies the
        /// caption instead of the form's _a_P_Grp.
        /// </summary>
        private void _f_kalaAll3Group(string _numGroup)
        {
            _o_frmTala = new FrTala();
            _o_frmTala._a_P_GroupNo = _numGroup;
            _o_frmTala._a_P_TypeListKala = _TypeList;
            _o_frmTala._a_P_id = Frm1._currentUserID;
            _o_frmTala._a_P_TypeForm = false;
            _o_frmTala._a_e_enterKey += _o_frmTala__a_e_enterKeyAll;
            _o_frmTala._a_e_escKey += _o_frmTala__a_e_escKeyAll;
            _o_frmTala.StartPosition = FormStartPosition.CenterScreen;
            try
            {
                _o_frmTala._a_P_CurrentRow = OldRow3;
            }
            catch
            {
            }
            _o_frmTala.Text = _o_frmTala.Text.Trim() + "   " + new _a_C_Grp_db()._a_G_GetGrp(_numGroup) + " " + _numGroup;
            using (FrTala frmTala = _o_frmTala)
            {
                frmTala.ShowDialog();
            }
        }

        /// <summary>
        /// Records the kol pick and, when the end level is not کل, hides this list and nests into
        /// _f_ListHesab to open the tafzil list under the picked kol. An empty ID does nothing
        /// further, and the list stays open.
        /// </summary>
        private void _o_frmKol__a_e_enterKey()
        {
            try
            {
                _result[0] = _o_frmKol._a_P_CurrentID.ToString();
                _result[1] = _o_frmKol._a_P_CurrentOnv.Trim();
                OldRow1 = _o_frmKol._a_P_CurrentRow;
                // A new parent is chosen, so the child list starts from its first row.
                OldRow3 = 0;
                OldCode = _result[0];
                _isShowKol = true;
                // Clearing the flag lets a later tafzil esc reopen the kol list through _f_kol.
                _isEscKol = false;
                if (EndHesab != "کل" && _result[0] != "")
                {
                    _o_frmKol.Hide();
                    _f_ListHesab(_a_TypeHesab.کل, _a_TypeHesab.تفصیل, _result[0], _isEditor, _TypeList);
                }
                else if (EndHesab == "کل" && _result[0] != "")
                {
                    _o_frmKol.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Records the tafzil pick. Outside editor mode it sets _isEscKol, so the unwinding calls
        /// open no further lists, and it closes the tafzil form. In editor mode the list stays open
        /// after a pick.
        /// </summary>
        private void _o_frmTafzil__a_e_enterKey()
        {
            try
            {
                _result[0] = _o_frmTafzil._a_P_CurrentID.ToString();
                _result[1] = _o_frmTafzil._a_P_CurrentOnv.Trim();
                OldRow3 = _o_frmTafzil._a_P_CurrentRow;
                OldCode = _result[0];
                _isShowTafzil = true;
                if (!_isEditor)
                {
                    _isEscKol = true;
                    _o_frmTafzil.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancelling the kol list clears both result slots and sets _isEscKol, so callers get two
        /// empty strings.
        /// </summary>
        private void _o_frmKol__a_e_escKey()
        {
            try
            {
                _isEscKol = true;
                _result[0] = "";
                _result[1] = "";
                _o_frmKol.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Backing out of the tafzil list closes it and any kol form, then goes back to the kol
        /// list through _f_kol. That list appears only if _isEscKol is still false. _result keeps
        /// the last pick.
        /// </summary>
        private void _o_frmTafzil__a_e_escKey()
        {
            try
            {
                _isESC = true;
                _isShowTafzil = false;
                _o_frmTafzil.Hide();
                if (_o_frmKol != null)
                {
                    _o_frmKol.Hide();
                    _o_frmKol.Close();
                }
                _o_frmTafzil.Close();
                _f_kol(OldCode);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancelling the group list clears the result and blocks any further group picker in this
        /// round.
        /// </summary>
        private void _o_frmGrp__a_e_escKey()
        {
            try
            {
                _isEscKala1 = true;
                _result[0] = "";
                _result[1] = "";
                _o_frmGrp.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Steps back from the tala list to the group list. _o_frmGrp is used without a null check,
        /// and any exception ends the handler in the empty catch, skipping the steps after it.
        /// </summary>
        private void _o_frmTala__a_e_escKey()
        {
            try
            {
                _isESC = true;
                _isShowKala3 = false;
                _o_frmTala.Hide();
                _o_frmGrp.Hide();
                _o_frmGrp.Close();
                _o_frmTala.Close();
                _f_kala1(OldCode);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Esc in the all-tala lists just closes the form and leaves _result as it was.
        /// </summary>
        private void _o_frmTala__a_e_escKeyAll()
        {
            try
            {
                _isESC = true;
                _isShowKala3 = false;
                _o_frmTala.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Group-level counterpart of _o_frmKol__a_e_enterKey. It has no try/catch, so exceptions
        /// from the form or the nested call reach the event source.
        /// </summary>
        private void _o_frmGrp__a_e_enterKey()
        {
            _result[0] = _o_frmGrp._a_P_CurrentID.ToString();
            _result[1] = _o_frmGrp._a_P_CurrentOnv.Trim();
            OldRow1 = _o_frmGrp._a_P_CurrentRow;
            OldRow3 = 0;
            OldCode = _result[0];
            _isShowKala1 = true;
            _isEscKala1 = false;
            if (EndKala != "کالا1" && _result[0] != "")
            {
                _o_frmGrp.Hide();
                _f_ListKala(_a_TypeKala.کالا1, _a_TypeKala.کالا3, _result[0], _isEditor, _TypeList);
            }
            else if (EndKala == "کالا1" && _result[0] != "")
            {
                _o_frmGrp.Close();
            }
        }

        /// <summary>
        /// Records the tala pick. Outside editor mode it also sets _isEscKala1 and closes the list.
        /// </summary>
        private void _o_frmTala__a_e_enterKey()
        {
            _result[0] = _o_frmTala._a_P_CurrentID.ToString();
            _result[1] = _o_frmTala._a_P_CurrentOnv.Trim();
            OldRow3 = _o_frmTala._a_P_CurrentRow;
            OldCode = _result[0];
            _isShowKala3 = true;
            if (!_isEditor)
            {
                _isEscKala1 = true;
                _o_frmTala.Close();
            }
        }

        /// <summary>
        /// Records the pick and always closes the list, whatever the editor mode. Setting
        /// _isEscKala1 keeps any enclosing group flow from reopening.
        /// </summary>
        private void _o_frmTala__a_e_enterKeyAll()
        {
            _result[0] = _o_frmTala._a_P_CurrentID.ToString();
            _result[1] = _o_frmTala._a_P_CurrentOnv.Trim();
            OldRow3 = _o_frmTala._a_P_CurrentRow;
            OldCode = _result[0];
            _isShowKala3 = true;
            _isEscKala1 = true;
            _o_frmTala.Close();
        }
    }
}
