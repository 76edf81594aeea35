namespace ClinicApp.PL
{
    public class ReportDataSet
    {
        public ReportDataSet()
        {
            
        }
    }
}
