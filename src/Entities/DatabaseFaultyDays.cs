/*
 * Keeps, for one user, a list of dates still to be documented, each written as "dd.MM.yyyy".
 * InitDayList fills the list with qualifying workdays and RemoveDay strikes them off one at a
 * time, so GetFaultyDays returns whatever is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TimerTaskClient.Entities
{
    public class DatabaseFaultyDays
    {
        public User thisUser { get; set; }
        /// <summary>
        /// Starts empty so the one-argument and parameterless constructors give a usable list; the
        /// two-argument constructor stores the caller's list itself instead.
        /// </summary>
        public List<string> thisFaultyDays { get; set; } = new List<string>();

        public DatabaseFaultyDays(User user, List<string> faultyDays)
        {
            thisUser = user;
            thisFaultyDays = faultyDays;
        }

        public DatabaseFaultyDays(User user) 
        { 
            thisUser = user; 
        }

        public DatabaseFaultyDays() { }

        public User GetUser()
        {
            return thisUser;
        }

        //create list with possible days to document, every workday after the start date until one week before today
        public void InitDayList(DateTime startDate)
        {
            // Runs from the start year to the current one, with months clipped to startDate.Month
            // in the first year and today's month in the last. A future start date adds nothing.
            // Dates are appended without clearing earlier entries.
            for (int year = startDate.Year; year <= DateTime.Today.Year; year++)
            {
                int startMonth = 1;
                int endMonth = 12;

                if (year == startDate.Year) { startMonth = startDate.Month; }
                if (year == DateTime.Today.Year) { endMonth = DateTime.Today.Month; }

                for (int month = startMonth; month <= endMonth; month++)
                {
                    for (int day = 1; day <= DateTime.DaysInMonth(year, month); day++)
                    {
                        // Keeps a day only if it is not a Saturday or Sunday,
                        // Klassen.Holiday.GetFeiertag returns an empty string for it, it falls
                        // strictly after startDate, and it is at least seven days before today.
                        if (!(DateTime.Parse(year + "." + month + "." + day).DayOfWeek == DayOfWeek.Saturday || DateTime.Parse(year + "." + month + "." + day).DayOfWeek == DayOfWeek.Sunday) && Klassen.Holiday.GetFeiertag(DateTime.Parse(year + "." + month + "." + day)).Equals("") && !(startDate >= DateTime.Parse(year + "." + month + "." + day)) && DateTime.Parse(year + "." + month + "." + day) <= DateTime.Today.AddDays(-7))
                        {
                            // Pads day and month to two digits, e.g. day 5, month 3, 2024 gives
                            // "05.03.2024", and day 15 gives "15.03.2024".
                            if (day < 10 && month < 10)
                            {
                                thisFaultyDays.Add("0" + day + ".0" + month + "." + year);
                            }
                            else if (month < 10)
                            {
                                thisFaultyDays.Add(day + ".0" + month + "." + year);
                            }
                            else if (day < 10)
                            {
                                thisFaultyDays.Add("0" + day + "." + month + "." + year);
                            }
                            else
                            {
                                thisFaultyDays.Add(day + "." + month + "." + year);
                            }
                        }
                    }
                }
            }
        }

        //remove day if a day is documented
        public void RemoveDay(string date)
        {
            // Only an exact match in the padded format is removed; unknown dates are ignored, and
            // Remove drops just the first match.
            if (thisFaultyDays.Contains(date))
            {
                thisFaultyDays.Remove(date);
            }
        }

        public List<string> GetFaultyDays()
        {
            return thisFaultyDays;
        }
    }
}
