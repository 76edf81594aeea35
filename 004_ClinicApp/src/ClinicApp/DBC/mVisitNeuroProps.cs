/*
 * Holds an ECG image path and its note as public fields with no checks.
 */
namespace ClinicApp.DBC
{
    public class mVisitNeuroProps

    {
        public string ECGimgPath;
        public string ECGimgNote;

        public mVisitNeuroProps()
        {

        }

    }
}
