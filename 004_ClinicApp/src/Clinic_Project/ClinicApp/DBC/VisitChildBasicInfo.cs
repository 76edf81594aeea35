/*
 * Holds a child's birth data as public fields with no behaviour: the mother's name, a twins flag,
 * birth measurements, birth type, birthday, age in months and days, and complications.
 */
using System;

namespace ClinicApp.DBC
{
    public class VisitChildBasicInfo
    {
        // mother
        public string motherName;
        // additional data
        public bool twins;
        public float  bornHeadCircum;
        public float bornWeight;
        public float bornLength;
        
        public int bornType;

        /// <summary>
        /// Nullable, so a birth date can be left unset.
        /// </summary>
        public DateTime? birthday;
        public int ageMonth;
        public int ageDays;

        public string birthComplications;

        public string birthProblems;
        public string appOrShort;
        

        public VisitChildBasicInfo()
        {

        }


    }
}
