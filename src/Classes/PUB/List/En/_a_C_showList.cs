/*
 * Drives modal picker dialogs for two code hierarchies, accounts (FrOnvKol then FrOnvJoz) and
 * goods (FrGrp then FrTala), and returns the chosen code and title. Each public method first tries
 * a direct lookup of the typed code in the matching _db class and returns it without showing a
 * form. Otherwise it opens a list dialog whose enter and escape handlers write into the shared
 * _result array. Choosing a parent row re-enters the public method with that code, which opens the
 * child list filtered by it, while escaping the child list reopens the parent. The flags _isEscKol
 * and _isEscKala1 stop a parent dialog from showing again once a selection or escape has ended the
 * cycle.
 */
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu.Editor.OnvanHes.En;
using Telbelio.Menu.Editor.OnvanKala.En;
using System;
using System.Windows.Forms;
using WelriBex;

namespace Telbelio.Classes.PUB.List.En
{
    public class _a_C_showList
    {
        /// <summary>
        /// Row to reselect when FrOnvKol or FrGrp opens, saved from the last enter in either list.
        /// </summary>
        private int OldRow1;

        private bool _isShowKala1;
        private bool _isShowKala3;
        private bool _isShowKol;
        private bool _isShowTafzil;
        private bool _isEscKala1;
        private bool _isEscKala3;
        private bool _isEscKol;
        private bool _isEscTafzil;

        /// <summary>
        /// Text of the end level from the last list call; the parent enter handlers compare it with
        /// "کل" or "کالا1" to decide between closing and drilling down.
        /// </summary>
        private string EndKala = "";
        private string EndHesab = "";

        private _a_C_OnvanKol_db _o_KolDb;
        private _a_C_OnvJoz_db _o_TafzilDb;

        private _a_C_Grp_db _o_Kala1Db;
        private _a_C_Tala_db _o_Kala3Db;

        private FrOnvKol _o_frmKol;
        private FrOnvJoz _o_frmTafzil;

        private FrGrp _o_frmGrp;
        private FrTala _o_frmTala;

        /// <summary>
        /// Code of the last chosen row; it becomes the child list's filter (KolCode or GroupNo).
        /// </summary>
        private string OldCode = "";
        /// <summary>
        /// Row to reselect in FrOnvJoz or FrTala; reset to 0 whenever a new parent row is chosen,
        /// because the child list then changes.
        /// </summary>
        private int OldRow3 = -1;

        /// <summary>
        /// Index 0 holds the code and index 1 the trimmed title. Every public method returns this
        /// same array, so a caller keeping an earlier result sees it change on the next call.
        /// </summary>
        private string[] _result;
        private bool _isEditor;
        private bool _isESC = false;
        private int _TypeList = 1;

        public enum _a_TypeHesab
        {
            کل,
            تفصیل
        }

        public enum _a_TypeKala
        {
            کالا1,
            کالا3
        }

        /// <summary>
        /// Both slots start empty, so escaping before any choice returns two empty strings.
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
        /// When AriaFormat._a_gToleReshteAdadi returns nonzero and the code exists in
        /// _a_C_OnvJoz_db, code and title return with no dialog; otherwise FrOnvJoz opens with the
        /// OldCode and _TypeList left by earlier calls, initially "" and 1.
        /// </summary>
        public string[] _f_ListSeporde(string _numHesab)
        {
            AriaFormat _o_codeFormat = new AriaFormat();
            int i = _o_codeFormat._a_gToleReshteAdadi(_numHesab);
            if (i != 0)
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
        /// Takes the same steps as _f_ListSeporde.
        /// </summary>
        public string[] _f_ListDoctor(string _numHesab)
        {
            AriaFormat _o_codeFormat = new AriaFormat();
            int i = _o_codeFormat._a_gToleReshteAdadi(_numHesab);
            if (i != 0)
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
        /// Example with start کل and end تفصیل: a code found by _a_G_isKol sets OldCode and opens
        /// FrOnvJoz filtered by it. When that dialog closes, _f_kol still runs, but it shows
        /// FrOnvKol only while _isEscKol is false, and a non-editor enter in FrOnvJoz has already
        /// set it to true.
        /// </summary>
        public string[] _f_ListHesab(_a_TypeHesab _TypeHesabStart, _a_TypeHesab _TypeHesabEnd, string _numHesab, bool isEditor, int TypeList)
        {
            _isEditor = isEditor;
            EndHesab = _TypeHesabEnd.ToString();
            _TypeList = TypeList;
            // Cleared on each call so the parent dialog may open once in this cycle; nested calls
            // from the enter handler clear it again.
            _isEscKol = false;

            // When _a_gToleReshteAdadi gives 6, the end level is تفصیل and the code is a known
            // FrOnvJoz entry, the result is filled with no dialog.
            if (new AriaFormat()._a_gToleReshteAdadi(_numHesab) == 6 && _TypeHesabEnd.ToString() == "تفصیل" && new _a_C_OnvJoz_db()._a_G_isOnvJoz(_numHesab))
            {
                _result[0] = _numHesab;
                _result[1] = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_numHesab);
            }   
            else
            if (_TypeHesabStart.ToString() == "کل")
            {
                AriaFormat _o_codeFormat = new AriaFormat();

                if (_o_codeFormat._a_gToleReshteAdadi(_numHesab) != 0)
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
                        else
                        {
                            OldCode = _numHesab;
                            _f_tafzil(_numHesab);
                        }
                    }
                }
                _f_kol(_numHesab);
            }
            else
            {
                AriaFormat _o_codeFormat = new AriaFormat();

                if (_o_codeFormat._a_gToleReshteAdadi(_numHesab) != 0)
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
                        else
                            _f_tafzil(_numHesab);
                    }
                    else
                        _f_tafzil(_numHesab, "-999999");
                }
                // An unknown code has already opened the list through the two-argument _f_tafzil;
                // this further list opens only while no escape or non-editor selection has set
                // _isEscKol.
                if (!_isEscKol)
                    _f_tafzil(_numHesab);
            }

            return _result;
        }

        /// <summary>
        /// Only the کالا3 path does work: a known _a_C_Tala_db code is returned directly, otherwise
        /// FrTala opens via _f_kala3; for کالا1 the array comes back as the previous call left it.
        /// </summary>
        public string[] _f_ListKala(_a_TypeKala _TypeKala, string _numKala)
        {
            if (_TypeKala.ToString() == "کالا1")
            {

            }
            else
            if (_TypeKala.ToString() == "کالا2")
            {

            }
            else
            {
                AriaFormat _o_codeFormat = new AriaFormat();

                if (_o_codeFormat._a_gToleReshteAdadi(_numKala) != 0)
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
        /// Opens the all-goods FrTala list filtered by KolNo, with group "-999" and non-editor
        /// mode; the type and isEditor arguments do not change what is shown.
        /// </summary>
        public string[] _f_ListKala(_a_TypeKala _TypeKalaStart, _a_TypeKala _TypeKalaEnd, string _numKala,string KolNo, bool isEditor)
        {
            _f_kalaAll3(_numKala, KolNo);
            return _result;
        }

        /// <summary>
        /// Opens FrTala limited to one group, titled with that group's name, in non-editor mode.
        /// </summary>
        public string[] _f_ListKalaGroup(string _numGroup)
        {
            _f_kalaAll3Group(_numGroup);
            return _result;
        }

        /// <summary>
        /// Goods counterpart of _f_ListHesab. A کالا3-to-کالا3 call with an unknown code opens the
        /// all-goods list with KolNo "0". A known code with end کالا3 returns directly. Start کالا1
        /// with a known group either returns it (end کالا1) or opens FrTala for it before _f_kala1.
        /// </summary>
        public string[] _f_ListKala(_a_TypeKala _TypeKalaStart, _a_TypeKala _TypeKalaEnd, string _numKala, bool isEditor,int TypeList)
        {
            _isEditor = isEditor;
            _TypeList = TypeList; 
            EndKala = _TypeKalaEnd.ToString();
            _isEscKala1 = false;

            if (_TypeKalaStart.ToString() == "کالا3" && _TypeKalaEnd.ToString() == "کالا3" && !new _a_C_Tala_db()._a_G_isKala(_numKala))
            {
                _f_kalaAll3(_numKala, "0");
            }
            else
            if (_TypeKalaEnd.ToString() == "کالا3" && new _a_C_Tala_db()._a_G_isKala(_numKala))
            {
                _result[0] = _numKala;
                _result[1] = new _a_C_Tala_db()._a_G_GetNameKala(_numKala);
            }
            else
            if (_TypeKalaStart.ToString() == "کالا1")
            {
                AriaFormat _o_codeFormat = new AriaFormat();

                if (_o_codeFormat._a_gToleReshteAdadi(_numKala) != 0)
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
                        else
                            _f_kala3(_numKala);

                    }
                }
                // FrGrp shows only while _isEscKala1 is false, so it does not reappear after a
                // FrTala selection or escape in this cycle.
                _f_kala1(_numKala);
            }
            else
            {
                AriaFormat _o_codeFormat = new AriaFormat();

                if (_o_codeFormat._a_gToleReshteAdadi(_numKala) != 0)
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
                        else
                            _f_kala3(_numKala);
                    }
                }
                if (!_isEscKala1)
                    _f_kala3(_numKala);
            }

            return _result;
        }


        #region Function


        /// <summary>
        /// Handlers are attached before ShowDialog so they run inside the modal loop. _isEscKol is
        /// set before showing, so a nested call made from a handler skips a second FrOnvKol; the
        /// Close afterwards also covers a form that was never shown or only hidden.
        /// </summary>
        private void _f_kol(string _numHesab)
        {
            _o_frmKol = new FrOnvKol();
            _o_frmKol._a_P_TypeListOnvan = _TypeList;
            _o_frmKol._a_P_TypeForm = _isEditor;
            _o_frmKol._a_e_enterKey += new FrOnvKol._a_E_OnvEvents(_o_frmKol__a_e_enterKey);
            _o_frmKol._a_e_escKey += new FrOnvKol._a_E_OnvEvents(_o_frmKol__a_e_escKey);
            _o_frmKol.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            try
            {
                // Any failure setting the saved row is ignored and the list opens at its default
                // row.
                _o_frmKol._a_P_CurrentRow = OldRow1;
            }
            catch
            {
            }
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

        private void _f_tafzil(string _numHesab)
        {
            _o_frmTafzil = new FrOnvJoz();
            // Filtering by the last chosen Kol code makes a drill-down from FrOnvKol list only
            // that code's entries.
            _o_frmTafzil._a_P_KolCode = OldCode;
            _o_frmTafzil._a_P_TypeListHesab = _TypeList;
            _o_frmTafzil._a_P_TypeForm = _isEditor;
            _o_frmTafzil._a_e_enterKey += new FrOnvJoz._a_E_OnvEvents(_o_frmTafzil__a_e_enterKey);
            _o_frmTafzil._a_e_escKey += new FrOnvJoz._a_E_OnvEvents(_o_frmTafzil__a_e_escKey);
            _o_frmTafzil.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            try
            {
                _o_frmTafzil._a_P_CurrentRow = OldRow3;
            }
            catch
            {
            }
            try
            {
                // The title gets the Kol name and code appended; a failed lookup leaves it
                // unchanged.
                _o_frmTafzil.Text = _o_frmTafzil.Text.Trim() + "   " + new _a_C_OnvanKol_db()._a_G_GetKol(_o_frmTafzil._a_P_KolCode) + " " + _o_frmTafzil._a_P_KolCode;
            }
            catch
            {

            }

            // The form is disposed once its modal loop ends, so _o_frmTafzil must not be used
            // again until reassigned.
            using (FrOnvJoz frmShown = _o_frmTafzil)
            {
                frmShown.ShowDialog();
            }
        }

        /// <summary>
        /// Opens FrOnvJoz with the fixed KolCode "-99999" instead of a chosen code; the OldCode
        /// parameter hides the field of that name, so the field is not changed here.
        /// </summary>
        private void _f_tafzil(string _numHesab,string OldCode)
        {
            _o_frmTafzil = new FrOnvJoz();
            _o_frmTafzil._a_P_KolCode = "-99999";
            _o_frmTafzil._a_P_TypeListHesab = _TypeList;
            _o_frmTafzil._a_P_TypeForm = _isEditor;
            _o_frmTafzil._a_e_enterKey += new FrOnvJoz._a_E_OnvEvents(_o_frmTafzil__a_e_enterKey);
            _o_frmTafzil._a_e_escKey += new FrOnvJoz._a_E_OnvEvents(_o_frmTafzil__a_e_escKey);
            _o_frmTafzil.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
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
            using (FrOnvJoz frmShown = _o_frmTafzil)
            {
                frmShown.ShowDialog();
            }
        }
        /// <summary>
        /// Goods counterpart of _f_kol, guarded by _isEscKala1 and restoring OldRow1.
        /// </summary>
        private void _f_kala1(string _numKala)
        {
            _o_frmGrp = new FrGrp();
            _o_frmGrp._a_P_TypeListKala = _TypeList;
            _o_frmGrp._a_P_TypeForm = _isEditor;
            _o_frmGrp._a_e_enterKey += new FrGrp._a_E_OnvEvents(_o_frmGrp__a_e_enterKey);
            _o_frmGrp._a_e_escKey += new FrGrp._a_E_OnvEvents(_o_frmGrp__a_e_escKey);
            _o_frmGrp.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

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

        private void _f_kala3(string _numKala)
        {
            _o_frmTala = new FrTala();
            // Filters FrTala by the last chosen group code.
            _o_frmTala._a_P_GroupNo = OldCode;
            _o_frmTala._a_P_TypeListKala = _TypeList;
            _o_frmTala._a_P_TypeForm = _isEditor;
            _o_frmTala._a_e_enterKey += new FrTala._a_E_OnvEvents(_o_frmTala__a_e_enterKey);
            _o_frmTala._a_e_escKey += new FrTala._a_E_OnvEvents(_o_frmTala__a_e_escKey);
            _o_frmTala.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            try
            {
                _o_frmTala._a_P_CurrentRow = OldRow3;
            }
            catch { }

            // Unlike _f_tafzil, this title lookup has no try, so an exception from _a_C_Grp_db
            // propagates before the dialog shows.
            _o_frmTala.Text = _o_frmTala.Text.Trim() + "   " + new _a_C_Grp_db()._a_G_GetGrp(_o_frmTala._a_P_Grp) + " " + _o_frmTala._a_P_Grp;
            using (FrTala frmShown = _o_frmTala)
            {
                frmShown.ShowDialog();
            }
        }

        private void _f_kalaAll3(string _numKala , string KolNo)
        {
            _o_frmTala = new FrTala();
            // Group "-999" together with a KolNo selects the all-goods list; its handlers are the
            // All variants, which close on every enter.
            _o_frmTala._a_P_GroupNo = "-999";
            _o_frmTala._a_P_KolNo = KolNo;
            _o_frmTala._a_P_TypeListKala = _TypeList;
            _o_frmTala._a_P_TypeForm = false;
            _o_frmTala._a_e_enterKey += new FrTala._a_E_OnvEvents(_o_frmTala__a_e_enterKeyAll);
            _o_frmTala._a_e_escKey += new FrTala._a_E_OnvEvents(_o_frmTala__a_e_escKeyAll);
            _o_frmTala.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            try
            {
                _o_frmTala._a_P_CurrentRow = OldRow3;
            }
            catch { }

            _o_frmTala.Text = _o_frmTala.Text.Trim() + "   " + new _a_C_Grp_db()._a_G_GetGrp(_o_frmTala._a_P_Grp) + " " + _o_frmTala._a_P_Grp;
            using (FrTala frmShown = _o_frmTala)
            {
                frmShown.ShowDialog();
            }
        }

        private void _f_kalaAll3Group(string _numGroup)
        {
            _o_frmTala = new FrTala();
            _o_frmTala._a_P_GroupNo = _numGroup;
            _o_frmTala._a_P_TypeListKala = _TypeList;
            _o_frmTala._a_P_TypeForm = false;
            _o_frmTala._a_e_enterKey += new FrTala._a_E_OnvEvents(_o_frmTala__a_e_enterKeyAll);
            _o_frmTala._a_e_escKey += new FrTala._a_E_OnvEvents(_o_frmTala__a_e_escKeyAll);
            _o_frmTala.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            try
            {
                _o_frmTala._a_P_CurrentRow = OldRow3;
            }
            catch { }

            _o_frmTala.Text = _o_frmTala.Text.Trim() + "   " + new _a_C_Grp_db()._a_G_GetGrp(_numGroup) + " " + _numGroup;
            using (FrTala frmShown = _o_frmTala)
            {
                frmShown.ShowDialog();
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// Stores the choice and resets the child row. When the end level is not کل, it hides this
        /// form and re-enters _f_ListHesab from کل to تفصیل with the chosen code, which opens
        /// FrOnvJoz filtered by it. An empty code leaves the dialog open.
        /// </summary>
        private void _o_frmKol__a_e_enterKey()
        {
            try
            {
                _result[0] = _o_frmKol._a_P_CurrentID.ToString();
                _result[1] = _o_frmKol._a_P_CurrentOnv.Trim();
                OldRow1 = _o_frmKol._a_P_CurrentRow;
                OldRow3 = 0;
                OldCode = _result[0];
                _isShowKol = true;
                _isEscKol = false;

                if (EndHesab != "کل" && _result[0] != "")
                {
                    _o_frmKol.Hide();
                    _f_ListHesab(_a_TypeHesab.کل, _a_TypeHesab.تفصیل, _result[0], _isEditor, _TypeList);
                }
                else
                    if (EndHesab == "کل" && _result[0] != "")
                    _o_frmKol.Close();
            }
            catch
            { }

        }

        /// <summary>
        /// In editor mode the dialog stays open, so later enters overwrite the result; otherwise
        /// _isEscKol is set so the pending _f_kol call does not reopen FrOnvKol.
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
            catch { }

        }

        /// <summary>
        /// Clears both slots so the caller receives empty strings.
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
        /// Closes both forms and calls _f_kol to reopen FrOnvKol at OldRow1; the surrounding chain
        /// then finds _isEscKol set and shows no further parent dialog.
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
        /// Goods counterpart of the FrOnvJoz escape. When _o_frmGrp is null, its Hide throws after
        /// FrTala is hidden, and the catch skips the closes and the _f_kala1 call.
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
            catch { }

        }

        /// <summary>
        /// Used by the all-goods and group lists: escape only closes FrTala, reopens no parent and
        /// leaves _result as it was.
        /// </summary>
        private void _o_frmTala__a_e_escKeyAll()
        {
            try
            {
                _isESC = true;
                _isShowKala3 = false;
                _o_frmTala.Close();
            }
            catch { }

        }

        /// <summary>
        /// No try here, so a failure reading the current row propagates. A nonempty code with an
        /// end level other than کالا1 re-enters _f_ListKala from کالا1 to کالا3, which opens FrTala
        /// filtered by that group when _a_G_isGrp finds it.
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
            else
                if (EndKala == "کالا1" && _result[0] != "")
                _o_frmGrp.Close();

        }

        /// <summary>
        /// A non-editor selection sets _isEscKala1 so the pending FrGrp call does not reopen; in
        /// editor mode the dialog stays open.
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
        /// Closes FrTala on enter whatever the editor flag and blocks any pending FrGrp.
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
        #endregion
    }
}
