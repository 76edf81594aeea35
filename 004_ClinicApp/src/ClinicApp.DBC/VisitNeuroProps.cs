/*
 * Public fields for one visit's vital signs and ECG and catheter notes, with nullable numeric
 * readings that can be left unset.
 */
namespace ClinicApp.DBC
{
    public class VisitNeuroProps
    {

        public string bloodPressure;
        public float? bodyTemperature;
        public float? pulseRate;
        public float? respiratoryRate;
        public string aikoNote;
        public string ECGNote;
        public string ECGimgPath;
        public string ECGimgNote;
        public string catheterimgPath;
        public string catheterimgNote;
    }
}
