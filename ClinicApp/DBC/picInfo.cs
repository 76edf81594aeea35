namespace ClinicApp.DBC
{
    /// <summary>An image file of a visit or a patient and the tag of the picture box that shows it.</summary>
    public class picInfo
    {
        public string file;
        public int tag;
    }
}
