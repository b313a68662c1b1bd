/*
 * Describes an order with an ID, a name, an evaluated flag, a start date and a list of
 * week-of-year strings. The public properties and the Get and Set methods share the same values.
 */
using System;
using System.Collections.Generic;

namespace TimerTaskClient.Entities
{
    public class Order
    {
        public int thisID { get; set; }
        public string thisOrderName { get; set; }
        public List<string> thisWeeksOfYear { get; set; }
        public bool thisEvaluated { get; set; }
        public DateTime thisStartDate { get; set; }

        public Order(int id, string orderName, bool evaluated, DateTime startDate, List<string> weeksOfYear) 
        {
            thisID = id;
            thisOrderName = orderName;
            thisWeeksOfYear = weeksOfYear;
            thisEvaluated = evaluated;
            thisStartDate = startDate;
        }

        public Order() { }

        /// <summary>
        /// Needs thisWeeksOfYear to be set first, since the parameterless constructor leaves it
        /// null; duplicates are not checked.
        /// </summary>
        public void AddWeekOfYear(string weekOfYear) { 
            thisWeeksOfYear.Add(weekOfYear); 
        }
        
        /// <summary>
        /// Drops only the first equal string and does nothing if none matches.
        /// </summary>
        public void RemoveWeekOfYear(string weekOfYear) 
        { 
            thisWeeksOfYear.Remove(weekOfYear);
        }

        public int GetID() { 
            return thisID; 
        }
        
        public string GetOrderName() {
            return thisOrderName; 
        }
        
        public bool GetEvaluated() { 
            return thisEvaluated; 
        }
        
        public void SetEvaluated(bool evaluated) { 
            thisEvaluated = evaluated; 
        }
        
        public DateTime GetStartDate() { 
            return thisStartDate; 
        }
        
        public void SetStartDate(DateTime startDate) { 
            thisStartDate = startDate; 
        }

        /// <summary>
        /// Returns the stored list itself, so changes made through it show up in the order.
        /// </summary>
        public List<string> GetWeeksOfYear() { 
            return thisWeeksOfYear; 
        }
    }
}
