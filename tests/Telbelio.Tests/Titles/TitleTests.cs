using System.Data.SqlClient;
using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Menu.Editor.OnvanKala;
using Xunit;

namespace Telbelio.Tests.Titles
{
    [Collection(ProgramCollection.Name)]
    public class TitleTests
    {
        readonly ProgramFixture _p;
        public TitleTests(ProgramFixture p) { _p = p; }

        object Scalar(string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        [Fact]
        public void AccountTitlesAtEachLevelAreDefinedRenamedAndDeleted()
        {
            Ui.Run(() =>
            {
                Ui.WithForm(new FrOnvKol { _a_P_TypeForm = true, _a_P_id = "1" }, f => f._a_G_Save(false, "81", "کل آزمون"));
                Ui.WithForm(new FrOnvJoz { _a_P_TypeForm = true, _a_P_id = "1", _a_P_KolCode = "81" }, f =>
                {
                    f._a_G_Save(false, "810001", "تفصیل آزمون");
                    f._a_G_Save(true, "810001", "تفصیل دوم");
                });
            });
            Assert.Equal("کل آزمون", Scalar("SELECT onvan_hes FROM ONVKOL WHERE kol_no='81'").ToString().Trim());
            Assert.Equal("تفصیل دوم", Scalar("SELECT onvan_hes FROM ONVJOZ WHERE kol_no='810001'").ToString().Trim());
            bool kolGone = true, jozGone = false;
            Ui.Run(() =>
            {
                Ui.WithForm(new FrOnvKol { _a_P_TypeForm = true, _a_P_id = "1" }, f => kolGone = f._a_G_DeleteCode("81", "کل آزمون"));
                Ui.WithForm(new FrOnvJoz { _a_P_TypeForm = true, _a_P_id = "1", _a_P_KolCode = "81" }, f => jozGone = f._a_G_DeleteCode("810001", "تفصیل دوم"));
            });
            Assert.False(kolGone); // a main account with detail accounts stays
            Assert.True(jozGone);
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM ONVJOZ WHERE kol_no='810001'"));
        }

        [Fact]
        public void GoodsGroupsAndItemsAreDefined()
        {
            Ui.Run(() =>
            {
                Ui.WithForm(new FrGrp { _a_P_TypeForm = true, _a_P_id = "1" }, f => f._a_G_Save(false, "81", "گروه آزمون"));
                Ui.WithForm(new FrTala { _a_P_TypeForm = true, _a_P_id = "1", _a_P_GroupNo = "81" }, f => f._a_G_Save(false, "8101", "انگشتر"));
            });
            Assert.Equal("گروه آزمون", Scalar("SELECT grp_name FROM GTALA WHERE grp='81'").ToString().Trim());
            Assert.Equal("81", Scalar("SELECT grp FROM TALA WHERE code_kala='8101'").ToString().Trim());
        }
    }
}
