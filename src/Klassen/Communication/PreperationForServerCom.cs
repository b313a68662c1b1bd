/*
 * Prepares the client's changed time entries for the server, sends them, and reloads the
 * employee's data afterwards. SendUserInputsToTimerTaskServer gets the changed entries from
 * GetChangedInputs, which cuts them around the configured breaks. It clears the other entries of
 * days newly marked away and checks each entry's category. It then sends pending deletions before
 * inserts and updates through one shared ServerComREST instance. After a successful insert,
 * GetDataOfEmployee replaces GlobalVariables.userInputs with the server's list plus the rejected
 * entries and spreads them over the day objects, which GetDayDateObject finds or creates in
 * GlobalVariables.days.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TimerTaskClient.Entities;

namespace TimerTaskClient.Klassen.Communication
{
    class PreperationForServerCom
    {
        /// <summary>
        /// Created once and shared by every call of SendUserInputsToTimerTaskServer.
        /// </summary>
        private static ServerComREST serverComREST = new ServerComREST();

        /// <summary>
        /// Checks the changed entries and sends the valid ones, reporting problems by message box
        /// and through GlobalVariables.wrongInput, which callers can read after it returns. An
        /// unknown top category on a working entry aborts the whole send before anything goes out,
        /// pending deletions included. An entry failing CheckCategory only holds itself back, while
        /// the valid ones are still sent.
        /// </summary>
        public static void SendUserInputsToTimerTaskServer()
        {
            // Entries that fail CheckCategory; they are not sent, but they are added back to the
            // reloaded list so they stay in their days.
            List<UserInput> wrongUserInputs = new List<UserInput>();

            // Pieces made by break splitting arrive here as separate entries, and each is checked
            // and sent on its own.
            List<UserInput> allChangedInputs = GetChangedInputs();


            List<UserInput> validChangedInputs = new List<UserInput>();
            // Reset on every send, so the format hint below is shown at most once per send and the
            // flag reflects only this run.
            GlobalVariables.wrongInput = false;

            foreach (UserInput changedInput in allChangedInputs)
            {
                // A changed away entry deletes the day's other entries below, so they are neither
                // checked nor sent.
                if (changedInput.GetDayAway() == false && allChangedInputs.Any(input => input.GetDayAway() && input.GetDate() == changedInput.GetDate()))
                    continue;

                string topCategory = changedInput.GetTopCategory();
                if (topCategory != null)
                {
                    // Trailing spaces are removed only for the comparison below; the entry itself
                    // keeps its text.
                    topCategory = topCategory.TrimEnd();
                }

                bool validCategory = false;

                // The day's other entries are removed in memory before the category checks, so
                // they are gone from the day even if a later entry aborts this send.
                if (changedInput.GetDayAway() == true)
                {
                    // load user inputs
                    int year = changedInput.GetDate().Year;
                    int month = changedInput.GetDate().Month;
                    int day = changedInput.GetDate().Day;

                    // GetDayDateObject creates and registers the day if GlobalVariables.days does
                    // not hold it yet.
                    List<UserInput> userInputs = GetDayDateObject(year, month, day).GetUserInputs();

                    //delete all user inputs of this day that are not marked as away
                    for (int i = 0; i < userInputs.Count; )
                    {
                        // i advances only past kept entries, so the loop ends only if
                        // DeleteUserInput shrinks userInputs and moves the next entry into slot i.
                        // Example: [work, away, work] deletes index 0, keeps away at 0, then
                        // deletes the work entry now at index 1.
                        if (userInputs[i].GetDayAway() == false)
                        {
                            GetDayDateObject(year, month, day).DeleteUserInput(i);
                        }
                        else { i++; }
                    }
                }

                // Exact, case-sensitive match of the trimmed text against the names in
                // GlobalVariables.topCategories; a null topCategory matches nothing unless a name
                // is null.
                for (int i = 0; i < GlobalVariables.topCategories.Count; i++)
                {
                    if (GlobalVariables.topCategories[i].GetName() == topCategory)
                    {
                        validCategory = true;
                        break;
                    }
                }

                // Away entries are exempt. For any other entry this stops the whole send: entries
                // already checked in this run are not sent, and wrongInput stays true.
                if (validCategory == false && changedInput.GetDayAway() == false)
                {
                    System.Windows.Forms.MessageBox.Show("Eingabe ungültig, bitte prüfen!\n\nBitte vordefinierte Kategorie auswählen");
                    GlobalVariables.wrongInput = true;
                    return;
                }

                // An away entry may have no top category; the empty string is written into the
                // entry itself, so the entry carries an empty string instead of null.
                if (topCategory == null && changedInput.GetDayAway() == true)
                {
                    topCategory = "";
                    changedInput.SetTopCategory(topCategory);
                }

                // A failure here holds back only this entry, and the loop goes on with the rest.
                if (!changedInput.CheckCategory())
                {
                    wrongUserInputs.Add(changedInput);
                    // Only the first format failure of a send shows this hint.
                    if (GlobalVariables.wrongInput == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Eingabe ungültig, bitte prüfen!\n\nGültige Eingaben sind:\n- Aufträge\t30123456" +
                            "\n- Service-Aufträge\t1312345\n- Projekte\t123456\n- Projektierung\tP30123456\n- P-Aufträge\tP12345\n- vordefinierte Kategorie");
                    }
                    GlobalVariables.wrongInput = true;
                }
                else
                {
                    // Only entries that pass both the top category check and CheckCategory reach
                    // the server.
                    validChangedInputs.Add(changedInput);
                }
            }

            // Without a valid license, and without a valid changed entry or a pending deletion,
            // nothing is sent.
            if (GlobalVariables.validLicense == true && validChangedInputs != null && (validChangedInputs.Count > 0 || GlobalVariables.listOfDeletedInputs.Count > 0))
            {


                // Both flags start false, so the insert runs only when the delete step succeeded
                // or had nothing to send.
                bool deleteWasSuccessful = false;
                bool insertWasSuccessful = false;

                if (GlobalVariables.listOfDeletedInputs.Count > 0)
                {
                    // Deletions are sent before inserts and updates. A failed deletion stays listed
                    // for the next send, and nothing is inserted.
                    deleteWasSuccessful = serverComREST.DeleteEntities(GlobalVariables.listOfDeletedInputs);
                    if (deleteWasSuccessful)
                        GlobalVariables.listOfDeletedInputs.Clear();
                }

                // With no deletions pending, deleteWasSuccessful stays false but the empty list
                // lets the insert run. With only deletions pending and no valid entries,
                // InsertAndUpdateEntities is still called, with an empty list.
                if (deleteWasSuccessful || GlobalVariables.listOfDeletedInputs.Count == 0)
                {
                    // Only a successful insert leads to the reload below; after a failed one
                    // nothing is reloaded and the days stay as they are.
                    insertWasSuccessful = serverComREST.InsertAndUpdateEntities(validChangedInputs);

                }

                // reload data from database
                if (insertWasSuccessful)
                    GetDataOfEmployee(wrongUserInputs);
            }
        }

        /// <summary>
        /// Replaces the in-memory data with the server's copy for GlobalVariables.email and
        /// rebuilds the per-day lists from it. readDataFromDBDone is set only at the end, after
        /// every fetch and the rebuild have finished.
        /// </summary>
        public static void GetDataOfEmployee(List<UserInput> wrongUserInputs = null)
        {
            // The server's list replaces the previous one outright; of the local entries, only
            // wrongUserInputs are added back.
            GlobalVariables.userInputs = LicenseValidation.GetUserInputsByEmployeeTimerTaskServer(GlobalVariables.email);


            // The default null adds nothing. Rejected entries are appended before sorting, so they
            // land in their days with the rest.
            if (wrongUserInputs != null)
            {
                foreach (UserInput userInput in wrongUserInputs)
                {
                    GlobalVariables.userInputs.Add(userInput);
                }
            }
            GlobalVariables.employees = LicenseValidation.GetEmployeesTimerTaskServer();




            // Order numbers and departments are fetched only for the erweitert and analyse rights;
            // for other rights the earlier values stay in GlobalVariables.
            if (GlobalVariables.userRight == User.UserRight.erweitert ||
                GlobalVariables.userRight == User.UserRight.analyse)
            {
                GlobalVariables.orderNumbers = LicenseValidation.GetOrderNumbersTimerTaskServer();
                GlobalVariables.departments=  LicenseValidation.GetDepartmentsTimerTaskServer();
            }


            // Sorting by date makes each day's entries consecutive, which the grouping loop relies
            // on. List.Sort is not stable, so entries of one date may change their relative order.
            GlobalVariables.userInputs.Sort((UserInput a, UserInput b) =>
            {
                return a.GetDate().CompareTo(b.GetDate());
            });



            // Stands for "no previous entry", so the first entry counts as a new date.
            DateTime dateBefore = DateTime.Parse("01.01.1800");
            DayDateClass day = null;
            foreach (UserInput userInput in GlobalVariables.userInputs)
            {

                DateTime date = userInput.GetDate();

                // A new date fetches its day and clears the stored entries once, then the
                // following entries of that date are added to it. Days without any entry in the
                // reloaded list are not cleared and keep what they held. The comparison uses the
                // whole DateTime from GetDate.
                if (date != dateBefore)
                {
                    day = GetDayDateObject(date.Year, date.Month, date.Day);
                    day.ClearUserInputs();
                }

                day.AddUserInput(userInput);

                dateBefore = userInput.GetDate();
            }
            
            // Set only after every day has been refilled.
            GlobalVariables.readDataFromDBDone = true;
        }

        /// <summary>
        /// Searches GlobalVariables.days linearly for the calendar day and appends a new
        /// DayDateClass when none matches. Repeated calls for one day therefore return the same
        /// object, but even a plain lookup can grow the list.
        /// </summary>
        internal static DayDateClass GetDayDateObject(int year, int month, int day)
        {
            DayDateClass temp = null;

            foreach (DayDateClass ddclass in GlobalVariables.days)
            {
                if (year == ddclass.GetYear() &&
                    month == ddclass.GetMonth() &&
                    day == ddclass.GetDay())
                {
                    temp = ddclass;
                    break;
                }
            }

            if (temp == null)
            {
                temp = new DayDateClass(year, month, day);
                GlobalVariables.days.Add(temp);
            }

            return temp;
        }

        /// <summary>
        /// Returns every entry flagged as changed, from all days. With autoPause on, an entry that
        /// contains a break start is returned as pieces around the break; the entry held by the day
        /// itself is left unchanged. An entry that starts exactly at a break start has no piece
        /// before that break, and the next piece keeps its ID.
        /// </summary>
        public static List<UserInput> GetChangedInputs()
        {
            List<UserInput> changedInputs = new List<UserInput>();

            foreach (DayDateClass day in GlobalVariables.days)
            {
                foreach (UserInput userInput in day.GetUserInputs())
                {
                    // Entries not flagged as changed are skipped; they are neither split nor
                    // returned.
                    if (userInput.GetEntryChanged() == true)
                    {
                        // The branches are tried in this order: breaks 1–3, breaks 1–2, breaks
                        // 2–3, then break 1, 2 or 3 alone. Only the first branch whose break
                        // starts lie inside the entry is applied.
                        if (Properties.Settings.Default.autoPause == true)
                        {
                            // Break 1 may start exactly at the entry's start (>=), but breaks 2
                            // and 3 must start after it, and every break start must lie before the
                            // entry's end. An entry ending exactly at a break start is not split
                            // at that break.
                            if (userInput.GetEndTime() > Properties.Settings.Default.pause1Start &&
                                Properties.Settings.Default.pause1Start >= userInput.GetStartTime() &&
                                userInput.GetEndTime() > Properties.Settings.Default.pause2Start &&
                                Properties.Settings.Default.pause2Start > userInput.GetStartTime() &&
                                userInput.GetEndTime() > Properties.Settings.Default.pause3Start &&
                                Properties.Settings.Default.pause3Start > userInput.GetStartTime())
                            {
                                // Example with breaks 09:00–09:15, 12:00–12:30 and 15:00–15:15 and
                                // an entry from 07:00 to 16:00. The pieces are 07:00–09:00,
                                // 09:15–12:00, 12:30–15:00 and 15:15–16:00. Only the first piece
                                // keeps the entry's ID; the others get -1. An entry from 09:00
                                // has no first piece, and 09:15–12:00 keeps the ID.
                                UserInput pause1Start = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), userInput.GetStartTime(), Properties.Settings.Default.pause1Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                // This piece keeps the original ID only when the piece before
                                // break 1 is empty.
                                UserInput pause1Ende = new UserInput(pause1Start.GetDuration() > TimeSpan.Zero ? -1 : userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause1Ende, Properties.Settings.Default.pause2Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                UserInput pause2Ende = new UserInput(-1, userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause2Ende, Properties.Settings.Default.pause3Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                UserInput pause3Ende = new UserInput(-1, userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause3Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());

                                // Empty when the entry starts exactly at break 1's start.
                                if (pause1Start.GetDuration() > TimeSpan.Zero)
                                    changedInputs.Add(pause1Start);
                                // The pieces between breaks are added without a length check.
                                changedInputs.Add(pause1Ende);
                                changedInputs.Add(pause2Ende);
                                // Dropped unless its duration is positive. For example, an end of
                                // 15:10 with break 15:00–15:15 yields a piece from 15:15 to 15:10.
                                if (pause3Ende.GetDuration() > TimeSpan.Zero)
                                    changedInputs.Add(pause3Ende);
                            }
                            else if (userInput.GetEndTime() > Properties.Settings.Default.pause1Start &&
                                Properties.Settings.Default.pause1Start >= userInput.GetStartTime() &&
                                userInput.GetEndTime() > Properties.Settings.Default.pause2Start &&
                                Properties.Settings.Default.pause2Start > userInput.GetStartTime())
                            {
                                // Reached when breaks 1 and 2 start inside the entry but break 3
                                // does not. With the example breaks, 07:00–13:00 gives 07:00–09:00
                                // with the ID, then 09:15–12:00 and 12:30–13:00 with -1.
                                UserInput pause1Start = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), userInput.GetStartTime(), Properties.Settings.Default.pause1Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                UserInput pause1Ende = new UserInput(pause1Start.GetDuration() > TimeSpan.Zero ? -1 : userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause1Ende, Properties.Settings.Default.pause2Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                UserInput pause2Ende = new UserInput(-1, userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause2Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());

                                if (pause1Start.GetDuration() > TimeSpan.Zero)
                                    changedInputs.Add(pause1Start);
                                changedInputs.Add(pause1Ende);
                                if (pause2Ende.GetDuration() > TimeSpan.Zero)
                                    changedInputs.Add(pause2Ende);
                            }
                            else if (userInput.GetEndTime() > Properties.Settings.Default.pause2Start &&
                                Properties.Settings.Default.pause2Start >= userInput.GetStartTime() &&
                                userInput.GetEndTime() > Properties.Settings.Default.pause3Start &&
                                Properties.Settings.Default.pause3Start > userInput.GetStartTime())
                            {
                                // Reached when breaks 2 and 3 start inside the entry but break 1
                                // does not. With the example breaks, 10:00–16:00 gives 10:00–12:00
                                // with the ID, then 12:30–15:00 and 15:15–16:00 with -1.
                                UserInput pause2Start = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), userInput.GetStartTime(), Properties.Settings.Default.pause2Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                UserInput pause2Ende = new UserInput(pause2Start.GetDuration() > TimeSpan.Zero ? -1 : userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause2Ende, Properties.Settings.Default.pause3Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                UserInput pause3Ende = new UserInput(-1, userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause3Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());

                                if (pause2Start.GetDuration() > TimeSpan.Zero)
                                    changedInputs.Add(pause2Start);
                                changedInputs.Add(pause2Ende);
                                if (pause3Ende.GetDuration() > TimeSpan.Zero)
                                    changedInputs.Add(pause3Ende);
                            }
                            else if (userInput.GetEndTime() > Properties.Settings.Default.pause1Start &&
                                Properties.Settings.Default.pause1Start >= userInput.GetStartTime())
                            {
                                // The single-break cases use >=, so an entry starting exactly at
                                // the break start is included. Then no piece lies before the
                                // break, and the only piece, from the break end on, keeps the
                                // entry's ID; it is left out when the entry ends inside the break.
                                if (Properties.Settings.Default.pause1Start == userInput.GetStartTime())
                                {
                                    UserInput pause1Ende = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause1Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                    if (pause1Ende.GetDuration() > TimeSpan.Zero)
                                        changedInputs.Add(pause1Ende);
                                }
                                else
                                {
                                    // The entry starts before the break here, so the first piece
                                    // is never empty; it keeps the ID. With break 09:00–09:15,
                                    // 08:00–10:00 gives 08:00–09:00 and 09:15–10:00 with -1.
                                    UserInput pause1Start = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), userInput.GetStartTime(), Properties.Settings.Default.pause1Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                    UserInput pause1Ende = new UserInput(-1, userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause1Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());

                                    changedInputs.Add(pause1Start);
                                    if (pause1Ende.GetDuration() > TimeSpan.Zero)
                                        changedInputs.Add(pause1Ende);
                                }
                            }
                            else if (userInput.GetEndTime() > Properties.Settings.Default.pause2Start &&
                                Properties.Settings.Default.pause2Start >= userInput.GetStartTime())
                            {
                                // Same rule as at break 1, used when break 1 does not start inside
                                // the entry.
                                if (Properties.Settings.Default.pause2Start == userInput.GetStartTime())
                                {
                                    UserInput pause2Ende = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause2Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                    if (pause2Ende.GetDuration() > TimeSpan.Zero)
                                        changedInputs.Add(pause2Ende);
                                }
                                else
                                {
                                    UserInput pause2Start = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), userInput.GetStartTime(), Properties.Settings.Default.pause2Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                    UserInput pause2Ende = new UserInput(-1, userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause2Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());

                                    changedInputs.Add(pause2Start);
                                    if (pause2Ende.GetDuration() > TimeSpan.Zero)
                                        changedInputs.Add(pause2Ende);
                                }
                            }
                            else if (userInput.GetEndTime() > Properties.Settings.Default.pause3Start &&
                                Properties.Settings.Default.pause3Start >= userInput.GetStartTime())
                            {
                                // Same rule again, used when neither break 1 nor break 2 starts
                                // inside the entry.
                                if (Properties.Settings.Default.pause3Start == userInput.GetStartTime())
                                {
                                    UserInput pause3Ende = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause3Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                    if (pause3Ende.GetDuration() > TimeSpan.Zero)
                                        changedInputs.Add(pause3Ende);
                                }
                                else
                                {
                                    UserInput pause3Start = new UserInput(userInput.GetID(), userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), userInput.GetStartTime(), Properties.Settings.Default.pause3Start, userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());
                                    UserInput pause3Ende = new UserInput(-1, userInput.GetTopCategory(), userInput.GetCategory(), userInput.GetSubCategory(), userInput.GetEmployee(), userInput.GetDate(), Properties.Settings.Default.pause3Ende, userInput.GetEndTime(), userInput.GetDayAway(), userInput.GetEntryChanged(), userInput.GetSpecialExpense());

                                    changedInputs.Add(pause3Start);
                                    if (pause3Ende.GetDuration() > TimeSpan.Zero)
                                        changedInputs.Add(pause3Ende);
                                }

                            }
                            else
                            {
                                // No break starts inside the entry, as with 07:00–09:00, which
                                // ends exactly at break 1's start.
                                changedInputs.Add(userInput);
                            }
                        }
                        else
                        {
                            // Unsplit entries are the day's own objects, so changes the caller
                            // makes to them, such as SetTopCategory, reach the stored entry; split
                            // pieces are new objects and do not.
                            changedInputs.Add(userInput);
                        }

                    }
                }
            }

            return changedInputs;
        }
    }
}
