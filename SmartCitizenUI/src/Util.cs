/*
 * PersonRow pairs a row's values with an image path; Util.CalcAge formats an age as whole years
 * plus the days since the last birthday.
 */
using System;
using System.Windows.Forms;

namespace SmartCitizenUI
{
    public class PersonRow
    {
        public object[] Values;
        public string ImagePath;
    }
    public class Util
    {
        public static string CalcAge(DateTime birthDay)
        {
            DateTime now = DateTime.Now;
            int age = now.Year - birthDay.Year;
          
            // Subtracts a year if this year's birthday hasn't come yet; one day after a birthday
            // the result reads "N năm 1 ngày".
            if (birthDay > now.AddYears(-age)) age--;
            DateTime birthDayThisYear = birthDay.AddYears(age);
            
            int dayToBirthday = (now - birthDayThisYear).Days;
            return $"{age} năm {dayToBirthday} ngày";
        }
    }
}
