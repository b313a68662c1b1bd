/*
 * Holds one time entry of an employee: category levels, date, start and end time, duration and
 * flags for away days, changed entries and special expenses. The constructors work out the
 * duration as end minus start, and they mark the entry as a wrong time input when start is not
 * before end. The setters keep the duration and that flag in step as the times change, and
 * GetWrongTimeInput works the flag out again on every call. CheckCategory accepts a category by
 * its number pattern, by a top-category and category pair, or because the entry is an away day. An
 * ID of -1 is what DayDateClass reads as an entry not yet on the server.
 */
using TimerTaskClient;
using TimerTaskClient.Entities;

namespace TimerTaskClient.Entities
{
    public class UserInput
    {
        //Variable für eine Eingabe eines User (Klasse DayDateClass beinhaltet immer eine Liste an UserInput)
        //IDs werden vom Server vergeben

        public string? thisTopCategory { get; set; } //kategorie
        public string? thisCategory { get; set; } //kategorie
        public string? thisSubCategory { get; set; } //kategorie2
        public string? thisEmployee { get; set; }
        public DateTime thisDate { get; set; }
        public TimeSpan thisStartTime { get; set; }
        public TimeSpan thisEndTime { get; set; }
        public TimeSpan thisDuration { get; set; }
        public bool thisDayAway { get; set; }
        public int thisID { get; set; }
        /// <summary>
        /// Constructors and setters only ever set this to true; GetWrongTimeInput overwrites it
        /// with the current comparison of start and end.
        /// </summary>
        public bool thisWrongTimeInput { get; set; }
        public bool thisEntryChanged { get; set; }
        /// <summary>
        /// Nullable, so an unset value can be told apart from false; GetSpecialExpense reads null
        /// as false.
        /// </summary>
        public bool? thisSpecialExpense { get; set; }

        public UserInput(){}

        /// <summary>
        /// The duration is end minus start even for wrong input, so start 10:00 and end 09:00 gives
        /// a duration of -01:00 and sets the flag. The top category stays null here; CheckCategory
        /// later turns a null top category into an empty string.
        /// </summary>
        public UserInput(int id, string category, string subCategory, string employee, DateTime date, TimeSpan startTime, TimeSpan endTime, bool dayAway, bool entryChanged, bool thisSpecialExpense)
        {
            thisID = id;
            thisCategory = category;
            thisSubCategory = subCategory;
            thisEmployee = employee;
            thisDate = date;
            thisStartTime = startTime;
            thisEndTime = endTime;
            thisDuration = thisEndTime - thisStartTime;
            thisEntryChanged = entryChanged;
            thisDayAway = dayAway;
            this.thisSpecialExpense = thisSpecialExpense;

            if (thisStartTime >= thisEndTime)
            {
                thisWrongTimeInput = true;
            } 
        }

        /// <summary>
        /// Same as the constructor above, except that it also fills the top category.
        /// </summary>
        public UserInput(int id, string? topCategory, string? category, string? subCategory, string employee, DateTime date, TimeSpan startTime, TimeSpan endTime, bool dayAway, bool entryChanged, bool thisSpecialExpense)
        {
            thisID = id;
            thisTopCategory = topCategory;
            thisCategory = category;
            thisSubCategory = subCategory;
            thisEmployee = employee;
            thisDate = date;
            thisStartTime = startTime;
            thisEndTime = endTime;
            thisDuration = thisEndTime - thisStartTime;
            thisEntryChanged = entryChanged;
            thisDayAway = dayAway;
            this.thisSpecialExpense = thisSpecialExpense;

            if (thisStartTime >= thisEndTime)
            {
                thisWrongTimeInput = true;
            }
        }

        //Generate Input with no Timespan (e.g. DayAway)
        public UserInput(int id, string category, string subCategory, string employee, DateTime date, bool dayAway, bool entryChanged, bool specialExpense)
        {
            // Start, end and duration stay at zero and the flag stays false, but GetWrongTimeInput
            // will report true, because a zero start is not before a zero end.
            thisID = id;
            thisCategory = category;
            thisSubCategory = subCategory;
            thisEmployee = employee;
            thisDate = date;
            thisEntryChanged = entryChanged;
            thisDayAway = dayAway;
            thisSpecialExpense = specialExpense;
        }

        /// <summary>
        /// The duration is taken as passed and is not checked against start and end; only the flag
        /// is derived from the times.
        /// </summary>
        public UserInput(int id, string category, string subCategory, string employee, DateTime date, TimeSpan startTime, TimeSpan endTime, TimeSpan duration, bool dayAway, bool entryChanged, bool specialExpense)
        {
            thisID = id;
            thisCategory = category;
            thisSubCategory = subCategory;
            thisEmployee = employee;
            thisDate = date;
            thisStartTime = startTime;
            thisEndTime = endTime;
            thisDuration = duration;
            thisDayAway = dayAway;
            thisEntryChanged = entryChanged;
            thisSpecialExpense = specialExpense;

            if (thisStartTime >= thisEndTime)
            {
                thisWrongTimeInput = true;
            }
        }


        public void SetID(int id)
        {
            thisID = id;
        }

        public void SetTopCategory(string? topCategory)
        {
            thisTopCategory = topCategory;
        }

        public void SetCategory(string? category)
        {
            thisCategory = category;
        }

        public void SetSubCategory(string? subCategory)
        {
            thisSubCategory = subCategory;
        }

        public void SetEmployee(string? employee)
        {
            thisEmployee = employee;
        }

        public void SetDate(DateTime date)
        {
            thisDate = date;
        }

        /// <summary>
        /// When the new start is not before the end, only the flag is raised and the old duration
        /// is kept. A valid time updates the duration and leaves the flag as it was until
        /// GetWrongTimeInput works it out again.
        /// </summary>
        public void SetStartTime(TimeSpan startTime)
        {
            thisStartTime = startTime;

            if (thisStartTime >= thisEndTime)
            {
                thisWrongTimeInput = true;
            }
            else
            {
                thisDuration = thisEndTime - thisStartTime;
            }
        }

        /// <summary>
        /// Mirrors SetStartTime, and the duration changes only for a valid span: start 08:00 and a
        /// new end of 12:30 give 04:30.
        /// </summary>
        public void SetEndTime(TimeSpan endTime)
        {
            thisEndTime = endTime;

            if (thisStartTime >= thisEndTime)
            {
                thisWrongTimeInput = true;
            }
            else
            {
                thisDuration = thisEndTime - thisStartTime;
            }
        }

        public void SetDayAway(bool dayAway)
        {
            thisDayAway = dayAway;
        }

        public void SetEntryChanged(bool entryChanged)
        {
            thisEntryChanged = entryChanged;
        }

        public void SetSpecialExpense(bool specialExpense)
        {
            thisSpecialExpense = specialExpense;
        }

        public int GetID()
        {
            return thisID;
        }

        public string? GetTopCategory()
        {
            return thisTopCategory;
        }

        public string? GetCategory()
        {
            return thisCategory;
        }

        public string? GetSubCategory()
        {
            return thisSubCategory;
        }

        public string? GetEmployee()
        {
            return thisEmployee;
        }

        public DateTime GetDate()
        {
            return thisDate;
        }

        public TimeSpan GetStartTime()
        {
            return thisStartTime;
        }

        public TimeSpan GetEndTime()
        {
            return thisEndTime;
        }

        public TimeSpan GetDuration()
        {
            return thisDuration;
        }

        public bool GetDayAway()
        {
            return thisDayAway;
        }

        /// <summary>
        /// Works the flag out from the current times instead of trusting the stored value, so
        /// DayDateClass's faulty checks see the present state.
        /// </summary>
        public bool GetWrongTimeInput()
        {
            if(thisStartTime >= thisEndTime)
            {
                thisWrongTimeInput = true;
            }
            else
            {
                thisWrongTimeInput = false;
            } 
            
            return thisWrongTimeInput;
        }

        public bool GetEntryChanged()
        {
            return thisEntryChanged;
        }

        public bool GetSpecialExpense()
        {

            if(thisSpecialExpense != null)
            {
                return thisSpecialExpense.Value;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces a null top category with an empty string, which changes the stored value.
        /// Trailing spaces on the top category are ignored, but the category text must match
        /// exactly.
        /// </summary>
        public bool CheckCategory()
        {
            if (thisTopCategory == null)
            {
                thisTopCategory = "";
            }
            bool topBool = false; 
            // Under the top category Angebot any category passes.
            bool top1 = thisTopCategory.TrimEnd() == "Angebot";
            bool top2 = thisTopCategory.TrimEnd() == "Organisatorisches" && (thisCategory == "Besprechungen" || thisCategory == "Reklamationen" || thisCategory == "Prozessverbesserungen" || thisCategory == "Sonstiges");
            bool top3 = thisTopCategory.TrimEnd() == "Technisches" && (thisCategory == "Besprechungen" || thisCategory == "Reklamationen" || thisCategory == "Produktverbesserungen" || thisCategory == "Sonstiges");
            bool top4 = thisTopCategory.TrimEnd() == "Personal" && (thisCategory == "Arbeitssicherheit" || thisCategory == "Aus - und Weiterbildung" || thisCategory == "Feedbackgespräch" || thisCategory == "Akquirieren" || thisCategory == "Sonstiges");

            topBool = top1 || top2 || top3 || top4;

            // Because && binds tighter than ||, the first line means six digits, or seven digits
            // starting with 13 or 40. The other accepted forms are eight digits starting with 30,
            // P followed by digits with a total length of 6 or 9, a matching top-category pair, or
            // any away day. For example 123456, 1312345, 30123456 and P12345 pass, while 1412345
            // fails unless topBool or the away flag holds.
            if (((thisCategory.Length == 6) && (int.TryParse(thisCategory, out _)) || (thisCategory.Length == 7) && (int.TryParse(thisCategory, out _)) && ((thisCategory.StartsWith("13") || thisCategory.StartsWith("40"))))
                || ((thisCategory.Length == 8) && (int.TryParse(thisCategory, out _)) && (thisCategory.StartsWith("30")))
                || (thisCategory.StartsWith("P") && int.TryParse(thisCategory.Replace("P",""), out _) && (thisCategory.Length == 6 || thisCategory.Length == 9))
                || (topBool)
                || (thisDayAway == true))
            {
                return true;
            }
            else
            {
                return false;
            }

            
        }

    }
}
