/*
 * Checks that the text and fixed-object lookups of the script-built database answer in the
 * language set in System_Varibles._CULTURE, switching from Arabic to English within one test.
 */
using System.Data;
using BL;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    /// <summary>Texts and fixed objects of the database the script builds, in the current language.</summary>
    public class TextLabelToolsTests
    {
        [Fact]
        public void TextsAndFixedObjectsFollowTheCulture()
        {
            using (TestDb.Clinic())
            {
                TextLabelTools tlt = new TextLabelTools();
                // The culture is a shared static, so finally puts Arabic back even when an assert
                // fails.
                try
                {
                    System_Varibles._CULTURE = "ar";
                    Assert.Equal("تم الحذف بنجاح", tlt.GetTextLabel(3));
                    Assert.Equal("متزوج", tlt.GetFixedObjectsNameByTypeAndValue("family", 1));
                    // The advice table is kept so its first text can be compared after the switch.
                    DataTable advices = tlt.GetTextLablesByLableType("medicalAdvice");
                    Assert.NotEmpty(advices.Rows);

                    System_Varibles._CULTURE = "en";
                    Assert.Equal("Deleted successfully.", tlt.GetTextLabel(3));
                    DataTable states = tlt.GetFixedObjectsByType("appointStatus");
                    // The four appointment states come back in value order, 0 to 3.
                    Assert.Equal(new object[] { 0, 1, 2, 3 }, new[] { states.Rows[0]["objValue"], states.Rows[1]["objValue"], states.Rows[2]["objValue"], states.Rows[3]["objValue"] });
                    Assert.Equal("Married", tlt.GetFixedObjectsNameByTypeAndValue("family", 1));
                    // The same advice row reads differently in English than in Arabic.
                    Assert.NotEqual(advices.Rows[0]["TheText"], tlt.GetTextLablesByLableType("medicalAdvice").Rows[0]["TheText"]);
                }
                finally
                {
                    System_Varibles._CULTURE = "ar";
                }
            }
        }
    }
}
