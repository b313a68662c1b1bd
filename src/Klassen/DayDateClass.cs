/*
 * Groups the entries of one calendar day and keeps three per-day states for them: empty (no
 * entries), faulty (some entry has a start not before its end) and away (absence).
 * GetStatusProblem combines these, so an empty or faulty day counts as a problem unless it is an
 * away day. Removing an entry that has a server ID also appends it to
 * GlobalVariables.listOfDeletedInputs, while entries with ID -1 are dropped without a record.
 */
using System;
using System.Collections.Generic;
using TimerTaskClient.Entities;

namespace TimerTaskClient.Klassen
{
    internal class DayDateClass
    {
        //Eine Day Klasse beinhaltet eine Liste an Inputs. Dies ist eine zusätzliche Ebene um
        //Berechnungen zu machen, ob Leertage vorhanden stimmen etc. als Berechnung pro Tag 
        //in einer Oberfläche zu ermöglichen

        public List<UserInput> thisUserInputs;
        private int thisYear;
        private int thisMonth;
        private int thisDay;
        private bool thisDayIsEmpty;
        private bool thisDayIsFaulty;
        private bool thisDayIsAway; //Abwesenheit

        public DayDateClass(List<UserInput> userInputs, int year, int month, int day, bool dayIsAway)
        {
            // The list is kept by reference, not copied, so later changes by the caller show up
            // here. The day is empty when the list holds no entry.
            thisUserInputs = userInputs;
            thisYear = year;
            thisMonth = month;
            thisDay = day;
            thisDayIsEmpty = thisUserInputs.Count == 0;
            thisDayIsAway = dayIsAway;

            // Stops at the first wrong entry. With an empty list the loop does not run, and
            // thisDayIsFaulty keeps its default of false.
            foreach (UserInput input in thisUserInputs)
            {
                if (input.GetWrongTimeInput() == true)
                {
                    thisDayIsFaulty = true;
                    break;
                }
                else
                {
                    thisDayIsFaulty = false;
                    continue;
                }
            }
        }

        /// <summary>
        /// Leaves the away and faulty states false; entries come later through AddUserInput or
        /// SetUserInputs.
        /// </summary>
        public DayDateClass(int year, int month, int day)
        {
            thisYear = year;
            thisMonth = month;
            thisDay = day;
            thisDayIsEmpty = true;
            thisUserInputs = new List<UserInput>(); //Ist zu diesem Zeitpunkt noch nicht befüllt
        }

        public DayDateClass()
        {
            thisUserInputs = new List<UserInput>();
            thisDayIsEmpty = true;
        }

        /// <summary>
        /// Replaces the list and updates only the empty state; the faulty and away states are not
        /// worked out again here, and CheckFaultyInputs refreshes the faulty one.
        /// </summary>
        public void SetUserInputs(List<UserInput> userInputs)
        {
            thisUserInputs = userInputs;
            if (thisUserInputs.Count > 0)
            {
                thisDayIsEmpty = false;
            }
            else
            {
                thisDayIsEmpty = true;
            }
        }

        public void AutoPauseUserInput(UserInput userInput)
        {
        }

        public void AddUserInput(UserInput userInput)
        {
            // An away entry makes the whole day away; adding an entry that is not away never
            // clears that state.
            if (userInput.GetDayAway()) 
            { 
                thisDayIsAway = true;
            }
            thisUserInputs.Add(userInput);
            if (thisUserInputs.Count > 0)
            {
                thisDayIsEmpty = false;
            }
            else
            {
                thisDayIsEmpty = true;
            }

            // Checks every entry again, since the new one may be the first wrong one.
            foreach (UserInput input in thisUserInputs)
            {
                if (input.GetWrongTimeInput() == true)
                {
                    thisDayIsFaulty = true;
                    break;
                }
                else
                {
                    thisDayIsFaulty = false;
                    continue;
                }
            }
        }

        /// <summary>
        /// Unlike DeleteUserInput, this updates neither the empty state nor the faulty state.
        /// </summary>
        public void RemoveUserInput(UserInput input)
        {
            //EntryNotOnServer
            if (input.GetID() == -1)
            {
                thisUserInputs.Remove(input);
            }
            else
            {
                GlobalVariables.listOfDeletedInputs.Add(input);
                thisUserInputs.Remove(input);
            }
        }

        /// <summary>
        /// A position at or past the end removes nothing, but the states are still refreshed. A
        /// negative position makes the list indexer throw.
        /// </summary>
        public void DeleteUserInput(int listPos)
        {
            if (thisUserInputs.Count > listPos)
            {
                //Wenn Eintrag nicht auf Server ist, wird er direkt gelöscht. Ansonsten wird er au eine Liste geschrieben und gelöscht
                if (thisUserInputs[listPos].GetID() > -1)
                {
                    GlobalVariables.listOfDeletedInputs.Add(thisUserInputs[listPos]);
                }

                thisUserInputs.RemoveAt(listPos);
            }
            if (thisUserInputs.Count > 0)
            {
                thisDayIsEmpty = false;
            }
            else
            {
                thisDayIsEmpty = true;
            }

            foreach (UserInput input in thisUserInputs)
            {
                if (input.GetWrongTimeInput() == true)
                {
                    thisDayIsFaulty = true;
                    break;
                }
                else
                {
                    thisDayIsFaulty = false;
                    continue;
                }
            }
        }

        public List<UserInput> GetUserInputs()
        {
            return thisUserInputs;
        }

        /// <summary>
        /// After clearing, the day counts as faulty and its empty state is left unchanged, so
        /// GetStatusProblem reports a problem unless the day is away.
        /// </summary>
        public void ClearUserInputs()
        {
            thisUserInputs.Clear();
            thisDayIsFaulty = true;
        }

        public void SetYear(int year)
        {
            thisYear = year;
        }

        public int GetYear()
        {
            return thisYear;
        }

        public void SetMonth(int month)
        {
            thisMonth = month;
        }

        public int GetMonth()
        {
            return thisMonth;
        }

        public void SetDay(int day)
        {
            thisDay = day;
        }

        public int GetDay()
        {
            return thisDay;
        }

        /// <summary>
        /// Example: an empty day without absence returns true, while the same day marked away
        /// returns false even with wrong entries.
        /// </summary>
        public bool GetStatusProblem()
        {
            if ((thisDayIsEmpty || thisDayIsFaulty == true) && thisDayIsAway != true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GetDayIsAway()
        {
            return thisDayIsAway;
        }

        /// <summary>
        /// Setting away adds a placeholder entry with ID -1, category "-", zero times and the away
        /// flag, unless the list already holds an away entry. Clearing away removes the last entry
        /// only when it is an away entry, and records it as deleted if it has a server ID.
        /// </summary>
        public void SetDayIsAway(bool dayIsAway)
        {
            thisDayIsAway = dayIsAway;
            if (dayIsAway == true)
            {
                if (thisUserInputs.Count > 0)
                {
                    foreach (UserInput input in thisUserInputs)
                    {
                        if(input.GetDayAway())
                        {
                            return;
                        }
                    }
                }

                //Es muss eine Zusätzliche Input erstellt werden. Es darf aber nur einer für den Tag hinzugefügt werden
                DateTime tempDate = DateTime.Parse(this.thisDay.ToString() + "." + this.thisMonth.ToString() + "." + this.thisYear.ToString());
                // The date is built as day.month.year text, which DateTime.Parse reads under the
                // current culture. The zero start and end make the placeholder a wrong time input,
                // but the away state keeps GetStatusProblem false.
                thisUserInputs.Add(new UserInput(-1, "-", "", GlobalVariables.email, tempDate, new TimeSpan(), new TimeSpan(), dayIsAway, true, false));
            }
            else
            {
                if (thisUserInputs.Count > 0)
                {
                    // Only the last entry is checked, so an away entry elsewhere in the list
                    // stays.
                    UserInput tempInput = thisUserInputs[thisUserInputs.Count - 1];
                    //Löscher der einzulegenden Eingabe
                    if(tempInput.GetDayAway() == true)
                    {
                        thisUserInputs.Remove(tempInput);
                        //bereits auf der Datenbank vorhanden
                        if (tempInput.GetID() > -1)
                        {
                            GlobalVariables.listOfDeletedInputs.Add(tempInput);
                        }
                    }
                }
            }
        }

        public void CheckFaultyInputs()
        {
            //Wird benötigt, wenn die Zeit einer Eingabe angepasst wird: Jede Eingabe in einem Tag muss geprüft werden
            foreach (UserInput input in thisUserInputs)
            {
                // With an empty list the loop does not run and the previous faulty state remains.
                if (input.GetWrongTimeInput() == true)
                {
                    thisDayIsFaulty = true;
                    break;
                    
                }
                else
                {
                    thisDayIsFaulty = false;
                    continue;
                }
            }
        }
    }
}
