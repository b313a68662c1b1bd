/*
 * Checks the client's rules, mostly without opening a window. It covers which categories an entry
 * may carry and how a day's status follows its entries and away flag. It also covers which
 * deletions are recorded for the server, the holiday and faulty-day calendars, and how changed
 * entries are cut at breaks. The last tests cover sending, login and reading when the server
 * refuses or cannot be reached. Tests that change Settings.Default, which is shared, put the
 * setting back in a finally block. Day is Monday, 4 March 2024.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;
using TimerTaskClient.Properties;

namespace TimerTaskClient.Tests
{
    public class RuleTests
    {
        private static readonly DateTime Day = new DateTime(2024, 3, 4);

        private static TimeSpan H(double hours)
        {
            return TimeSpan.FromHours(hours);
        }

        /// <summary>
        /// The defaults give a changed, not-away entry under Angebot with category 123456. An id of
        /// -1 stands for an entry without a server id, which the deletion test relies on.
        /// </summary>
        private static UserInput Input(int id, double start, double end, string? top = "Angebot", string category = "123456", bool away = false, bool changed = true)
        {
            return new UserInput(id, top, category, "", GlobalVariables.email, Day, H(start), H(end), away, changed, false);
        }

        [Fact]
        public void CheckCategoryAcceptsOrderNumbersKnownPairsAndAwayEntries()
        {
            bool Check(string? top, string category, bool away = false) => Input(-1, 8, 9, top, category, away).CheckCategory();

            // Each listed number passes with no top category. Among the refused ones, 12345 has
            // one digit fewer than 123456 and 12345a ends in a letter.
            foreach (string accepted in new[] { "123456", "1312345", "4012345", "30123456", "P12345", "P30123456" })
            {
                Assert.True(Check(null, accepted), accepted);
            }
            foreach (string refused in new[] { "12345", "12345a", "1412345", "31123456", "P1234", "P1234567", "Sonstiges" })
            {
                Assert.False(Check(null, refused), refused);
            }
            // A top category with trailing spaces is still accepted. A sub-category is only valid
            // under its own top category: Prozessverbesserungen passes under Organisatorisches but
            // not under Technisches.
            Assert.True(Check("Angebot  ", "Kundenbesuch"));
            Assert.True(Check("Organisatorisches", "Prozessverbesserungen"));
            Assert.False(Check("Organisatorisches", "Produktverbesserungen"));
            Assert.True(Check("Technisches", "Produktverbesserungen"));
            Assert.False(Check("Technisches", "Prozessverbesserungen"));
            Assert.True(Check("Personal", "Aus - und Weiterbildung"));
            Assert.False(Check("Personal", "Besprechungen"));
            Assert.True(Check(null, "-", away: true));

            UserInput input = Input(-1, 8, 9);
            // Moving the start past the end flags a wrong time input while the duration still
            // reads one hour. Moving the end to 12 clears the flag and gives 10 to 12, which is
            // two hours.
            input.SetStartTime(H(10));
            Assert.True(input.GetWrongTimeInput());
            Assert.Equal(H(1), input.GetDuration());
            input.SetEndTime(H(12));
            Assert.False(input.GetWrongTimeInput());
            Assert.Equal(H(2), input.GetDuration());
        }

        [Fact]
        public void DayStatusFollowsTheEmptyFaultyAndAwayFlags()
        {
            Ui.Reset();
            DayDateClass day = new DayDateClass(2024, 3, 4);
            // An empty day counts as a problem. One sound entry clears it, and an entry from 10 to
            // 9 brings it back.
            Assert.True(day.GetStatusProblem());
            day.AddUserInput(Input(-1, 8, 9));
            Assert.False(day.GetStatusProblem());
            day.AddUserInput(Input(-1, 10, 9));
            Assert.True(day.GetStatusProblem());

            day.SetDayIsAway(true);
            // Setting away twice must add only one away entry. The day then holds three entries:
            // the two entries plus the away entry, which has zero duration and the same date.
            day.SetDayIsAway(true);
            Assert.False(day.GetStatusProblem());
            UserInput away = day.GetUserInputs().Last();
            Assert.Equal(3, day.GetUserInputs().Count);
            Assert.True(away.GetDayAway());
            Assert.Equal(Day, away.GetDate());
            Assert.Equal(TimeSpan.Zero, away.GetDuration());

            // Clearing away removes that entry again. Since it never had a server id, nothing is
            // queued for deletion, and the faulty entry brings the problem back.
            day.SetDayIsAway(false);
            Assert.Equal(2, day.GetUserInputs().Count);
            Assert.True(day.GetStatusProblem());
            Assert.Empty(GlobalVariables.listOfDeletedInputs);

            DayDateClass serverDay = new DayDateClass(2024, 3, 5);
            UserInput serverAway = new UserInput(7, "-", "", GlobalVariables.email, Day, TimeSpan.Zero, TimeSpan.Zero, true, false, false);
            serverDay.AddUserInput(serverAway);
            // An away entry loaded with server id 7 marks the day as away, and clearing the flag
            // must queue that entry for deletion.
            Assert.True(serverDay.GetDayIsAway());
            serverDay.SetDayIsAway(false);
            Assert.Empty(serverDay.GetUserInputs());
            Assert.Equal(new[] { serverAway }, GlobalVariables.listOfDeletedInputs);
        }

        [Fact]
        public void DeletingRecordsOnlyEntriesWithAServerId()
        {
            Ui.Reset();
            DayDateClass day = new DayDateClass(2024, 3, 4);
            UserInput newInput = Input(-1, 8, 9), serverInput = Input(5, 9, 10), newRemoved = Input(-1, 10, 11), serverRemoved = Input(6, 11, 12);
            foreach (UserInput input in new[] { newInput, serverInput, newRemoved, serverRemoved })
            {
                day.AddUserInput(input);
            }

            // Index 0 is removed twice. The first call takes the new entry and the second takes
            // the id-5 entry that has moved up; only the second is queued.
            day.DeleteUserInput(0);
            Assert.Empty(GlobalVariables.listOfDeletedInputs);
            day.DeleteUserInput(0);
            Assert.Equal(new[] { serverInput }, GlobalVariables.listOfDeletedInputs);
            day.RemoveUserInput(newRemoved);
            day.RemoveUserInput(serverRemoved);
            Assert.Equal(new[] { serverInput, serverRemoved }, GlobalVariables.listOfDeletedInputs);
            Assert.Empty(day.GetUserInputs());
            // On an empty day an out-of-range index is expected to be ignored rather than throw.
            day.DeleteUserInput(3);
            Assert.True(day.GetStatusProblem());
        }

        [Fact]
        public void HolidaysAreTheFixedOnesAndThoseHangingOnEaster()
        {
            // Easter Sunday 2024 fell on 31 March, and the movable dates follow from it. Good
            // Friday is two days before; Ascension is 39 days after, Whit Sunday 49, Whit Monday
            // 50 and Corpus Christi 60. 2 April checks that a plain day gives an empty string, and
            // 21 April 2025 checks that Easter Monday moves with the year.
            Dictionary<string, string> holidays = new Dictionary<string, string>()
            {
                ["1.1.2024"] = "Neujahr", ["6.1.2024"] = "Heilige drei Könige", ["1.5.2024"] = "Tag der Arbeit",
                ["15.8.2024"] = "Mariae Himmelfahrt", ["3.10.2024"] = "Tag der dt. Einheit", ["1.11.2024"] = "Allerheiligen",
                ["25.12.2024"] = "1. Weihnachtstag", ["26.12.2024"] = "2. Weihnachtstag",
                ["29.3.2024"] = "Karfreitag", ["31.3.2024"] = "OsterSonntag", ["1.4.2024"] = "Ostermontag",
                ["9.5.2024"] = "Christi Himmelfahrt", ["19.5.2024"] = "Pfingstsonntag", ["20.5.2024"] = "Pfingstmontag",
                ["30.5.2024"] = "Fronleichnam", ["2.4.2024"] = "", ["21.4.2025"] = "Ostermontag",
            };
            foreach (KeyValuePair<string, string> holiday in holidays)
            {
                Assert.Equal(holiday.Value, Holiday.GetFeiertag(DateTime.ParseExact(holiday.Key, "d.M.yyyy", null)));
            }
        }

        [Fact]
        public void FaultyDaysAreWorkdaysAfterTheStartUntilAWeekAgo()
        {
            DatabaseFaultyDays faultyDays = new DatabaseFaultyDays(new User());
            // 20 December 2024 is a Friday, so the list starts with the next workday. Skipping 25
            // and 26 December, 1 and 6 January and the weekends between gives the eight days
            // listed.
            faultyDays.InitDayList(new DateTime(2024, 12, 20));
            List<string> days = faultyDays.GetFaultyDays();
            Assert.Equal("23.12.2024", days[0]);
            Assert.Equal(new[] { "23.12.2024", "24.12.2024", "27.12.2024", "30.12.2024", "31.12.2024", "02.01.2025", "03.01.2025", "07.01.2025" }, days.Take(8));

            // The expected last day is a week before today, stepped back over weekends and
            // holidays, so it has to be computed rather than fixed.
            DateTime last = DateTime.Today.AddDays(-7);
            while (last.DayOfWeek == DayOfWeek.Saturday || last.DayOfWeek == DayOfWeek.Sunday || Holiday.GetFeiertag(last) != "")
            {
                last = last.AddDays(-1);
            }
            Assert.Equal(last.ToString("dd.MM.yyyy"), days.Last());

            // days is the list fetched earlier, so it is expected to change in place. 25.12.2024
            // is not in it, and removing it must change nothing.
            faultyDays.RemoveDay("24.12.2024");
            faultyDays.RemoveDay("25.12.2024");
            Assert.Equal(new[] { "23.12.2024", "27.12.2024" }, days.Take(2));
        }

        [Fact]
        public void ChangedEntriesAreCutAtTheBreaks()
        {
            // Each call fills 4 March 2024 with the changed entry 7 and an unchanged entry 8 from
            // 6 to 7. Entry 8 is absent from every expected list.
            List<string> Pieces(double start, double end)
            {
                Ui.Reset();
                DayDateClass day = PreperationForServerCom.GetDayDateObject(2024, 3, 4);
                day.AddUserInput(Input(7, start, end));
                day.AddUserInput(Input(8, 6, 7, changed: false));
                return PreperationForServerCom.GetChangedInputs().Select(i => i.GetID() + " " + i.GetStartTime().ToString(@"hh\:mm") + "-" + i.GetEndTime().ToString(@"hh\:mm")).ToList();
            }

            // The expected pieces place breaks from 9:00 to 9:15, 12:00 to 12:30 and 15:00 to
            // 15:15. The first piece keeps id 7 and each later piece gets -1, so 7 to 16 gives
            // four pieces.
            Assert.Equal(new[] { "7 07:00-09:00", "-1 09:15-12:00", "-1 12:30-15:00", "-1 15:15-16:00" }, Pieces(7, 16));
            // An end of 15.1 hours, which is 15:06, falls inside the last break. The piece
            // therefore stops at 15:00 and nothing follows it.
            Assert.Equal(new[] { "7 07:00-09:00", "-1 09:15-12:00", "-1 12:30-15:00" }, Pieces(7, 15.1));
            Assert.Equal(new[] { "7 08:00-09:00", "-1 09:15-12:00", "-1 12:30-13:00" }, Pieces(8, 13));
            Assert.Equal(new[] { "7 11:00-12:00", "-1 12:30-15:00", "-1 15:15-16:00" }, Pieces(11, 16));
            Assert.Equal(new[] { "7 10:00-12:00", "-1 12:30-14:00" }, Pieces(10, 14));
            // A start inside a break moves to the break's end: 12 starts at 12:30 and 9 at 9:15.
            // An entry wholly inside a break, such as 12:00 to 12:15, leaves no piece.
            Assert.Equal(new[] { "7 12:30-14:00" }, Pieces(12, 14));
            Assert.Empty(Pieces(12, 12.25));
            Assert.Equal(new[] { "7 09:15-12:00", "-1 12:30-13:00" }, Pieces(9, 13));
            Assert.Equal(new[] { "7 12:30-15:00", "-1 15:15-16:00" }, Pieces(12, 16));
            Assert.Equal(new[] { "7 10:00-12:00" }, Pieces(10, 12.25));
            Assert.Equal(new[] { "7 13:00-14:00" }, Pieces(13, 14));

            Settings.Default.autoPause = false;
            try
            {
                // With autoPause off, the same 7 to 16 entry stays whole.
                Assert.Equal(new[] { "7 07:00-16:00" }, Pieces(7, 16));
            }
            finally
            {
                Settings.Default.autoPause = true;
            }
        }

        [Fact]
        public void SendingStopsAtUnknownTopCategoriesAndHoldsBackWrongCategories()
        {
            Ui.Login("mitarbeiter@firma.de");
            GlobalVariables.validLicense = true;
            DateTime date = Ui.FreeDay(0);
            List<string> ServerCategories() => LicenseValidation.GetUserInputsByEmployeeTimerTaskServer(GlobalVariables.email).Where(i => i.GetDate() == date).Select(i => i.GetCategory()!).ToList();
            DayDateClass day = PreperationForServerCom.GetDayDateObject(date.Year, date.Month, date.Day);
            day.AddUserInput(new UserInput(-1, "Unbekannt", "123456", "", GlobalVariables.email, date, H(7), H(8), false, true, false));

            List<string> messages = Ui.MessageBoxes(PreperationForServerCom.SendUserInputsToTimerTaskServer);
            // An unknown top category stops the send with one message and sets wrongInput, and
            // nothing reaches the server for that day.
            Assert.Contains("vordefinierte Kategorie", Assert.Single(messages));
            Assert.True(GlobalVariables.wrongInput);
            Assert.Empty(ServerCategories());

            day.GetUserInputs()[0].SetTopCategory("Angebot");
            // With Angebot the entry goes out without a message, and the server then holds 123456
            // for the day.
            Assert.Empty(Ui.MessageBoxes(PreperationForServerCom.SendUserInputsToTimerTaskServer));
            Assert.False(GlobalVariables.wrongInput);
            Assert.Equal(new[] { "123456" }, ServerCategories());

            day.DeleteUserInput(0);
            day.AddUserInput(new UserInput(-1, "Technisches", "Kaffeepause", "", GlobalVariables.email, date, H(10), H(11), false, true, false));
            day.AddUserInput(new UserInput(-1, "Technisches", "Sonstiges", "", GlobalVariables.email, date, H(13), H(14), false, true, false));
            messages = Ui.MessageBoxes(PreperationForServerCom.SendUserInputsToTimerTaskServer);
            // Kaffeepause under Technisches is held back with one message and stays both in the
            // global list and on the day, while Sonstiges is sent. The expected list also shows
            // 123456 gone from the server after its local deletion.
            Assert.Contains("Gültige Eingaben", Assert.Single(messages));
            Assert.Equal(new[] { "Sonstiges" }, ServerCategories());
            Assert.Contains(GlobalVariables.userInputs, i => i.GetCategory() == "Kaffeepause");
            Assert.Contains(day.GetUserInputs(), i => i.GetCategory() == "Kaffeepause");

            // An entry deleted here that the server no longer holds: the deletion fails, stays
            // listed, and the new entry is not sent past it.
            UserInput gone = day.GetUserInputs().Single(i => i.GetCategory() == "Sonstiges");
            Assert.True(new ServerComREST().DeleteEntities(new List<UserInput>() { gone }));
            day.RemoveUserInput(gone);
            day.AddUserInput(new UserInput(-1, "Technisches", "Besprechungen", "", GlobalVariables.email, date, H(15), H(16), false, true, false));
            Ui.MessageBoxes(PreperationForServerCom.SendUserInputsToTimerTaskServer);
            Assert.Empty(ServerCategories());
            Assert.Equal(new[] { gone }, GlobalVariables.listOfDeletedInputs);
        }

        [Fact]
        public void LoginMapsEachRightAndNeverGrantsTheLicence()
        {
            // Each seeded user must connect, get the right matching its account, never get the
            // licence, and load the top categories.
            foreach ((string email, User.UserRight right) in new[] { ("mitarbeiter@firma.de", User.UserRight.standard), ("erweitert@firma.de", User.UserRight.erweitert), ("analyse@firma.de", User.UserRight.analyse), ("admin@firma.de", User.UserRight.admin) })
            {
                GlobalVariables.email = email;
                GlobalVariables.password = Ui.Password;
                LicenseValidation.LoginAtTimerTaskServer(out bool connectionToServer, out _);
                Assert.True(connectionToServer);
                Assert.Equal(right, GlobalVariables.userRight);
                Assert.False(GlobalVariables.validLicense);
                Assert.NotEmpty(GlobalVariables.topCategories);
            }

            // A wrong password still counts as a connection but leaves the defaults: standard
            // right, empty names, no reset request and no licence.
            GlobalVariables.password = "falsch";
            LicenseValidation.LoginAtTimerTaskServer(out bool connected, out bool resetPassword);
            Assert.True(connected);
            Assert.False(resetPassword);
            Assert.Equal(User.UserRight.standard, GlobalVariables.userRight);
            Assert.Equal("", GlobalVariables.firstName);
            Assert.Equal("", GlobalVariables.lastName);
            Assert.False(GlobalVariables.validLicense);

            // A host under the reserved .invalid domain cannot be resolved, so the login reports
            // no connection. finally puts localhost back for later tests.
            Settings.Default.ipAddressServer = "nohost.invalid";
            try
            {
                LicenseValidation.LoginAtTimerTaskServer(out connected, out _);
                Assert.False(connected);
                Assert.False(GlobalVariables.validLicense);
            }
            finally
            {
                Settings.Default.ipAddressServer = "localhost";
            }
        }

        [Fact]
        public void ReadersGiveEmptyListsWhenTheCallFails()
        {
            ServerComREST serverComREST = new ServerComREST();
            // With the host unreachable, every reader must return an empty list rather than throw.
            Settings.Default.ipAddressServer = "nohost.invalid";
            try
            {
                Assert.Empty(serverComREST.GetAllEmployees());
                Assert.Empty(serverComREST.GetFaultyDays());
                Assert.Empty(serverComREST.GetInputByDate(Day));
                Assert.Empty(serverComREST.GetInputByEmployee("analyse@firma.de"));
                Assert.Empty(serverComREST.GetInputsByOrder("30123456"));
                Assert.Empty(serverComREST.GetAllTopCategories());
                Assert.Empty(serverComREST.GetAllSubCategories());
                Assert.Empty(serverComREST.GetAllDepartments());
                Assert.Empty(serverComREST.GetAllOrders());
            }
            finally
            {
                Settings.Default.ipAddressServer = "localhost";
            }
        }
    }
}
