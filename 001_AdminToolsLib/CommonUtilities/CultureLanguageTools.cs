using DAL;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace AdminTools.CommonUtilities
{
    /// <summary>
    /// Applies System_Varibles._CULTURE to a form: the UI culture, and right-to-left layout for Arabic.
    /// The thread's formatting culture is left alone, so numbers and dates pasted into SQL keep one form.
    /// </summary>
    public class CultureLanguageTools
    {
        public void SetCurrentCulture(Form form)
        {
            bool arabic = System_Varibles._CULTURE == "ar";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(arabic ? "ar" : "en");
            form.RightToLeft = arabic ? RightToLeft.Yes : RightToLeft.No;
            form.RightToLeftLayout = arabic;
        }
    }
}
