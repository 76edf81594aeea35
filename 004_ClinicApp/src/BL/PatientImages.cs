/*
 * Pairs two public strings, imgPath and imgNote, as a plain data holder.
 */
using System;

namespace ClinicApp.DBC
{
    public class PatientImages
    {
        public String imgPath;
        public String imgNote;
    }
}
