/*
 * Returns the name of a German public holiday for a date, or an empty string when none matches.
 * Fixed holidays are matched by a day/month key. All other dates are checked against day offsets
 * from Easter Sunday, which is computed for the date's own year.
 */
using System;

namespace TimerTaskClient.Klassen
{
    public static class Holiday //Gesetzliche Feiertage
    {
        public static string GetFeiertag(DateTime myDatum)
        {
            string feiertag = string.Empty;
            // Day and month carry no leading zero, so day 6 of month 1 gives the key 6/1.
            string datum = myDatum.Day + "/" + myDatum.Month;

            switch (datum)
            {
                case "1/1": feiertag = "Neujahr"; break;
                case "1/5": feiertag = "Tag der Arbeit"; break;
                case "6/1": feiertag = "Heilige drei Könige"; break;
                case "15/8": feiertag = "Mariae Himmelfahrt"; break;
                case "3/10": feiertag = "Tag der dt. Einheit"; break;
                case "1/11": feiertag = "Allerheiligen"; break;
                case "25/12": feiertag = "1. Weihnachtstag"; break;
                case "26/12": feiertag = "2. Weihnachtstag"; break;
                default: feiertag = GetMovFeierTag(myDatum); break;
            }

            return feiertag;
        }

        private static string GetMovFeierTag(DateTime myDatum)
        {
            //Ostersonntag ermitteln und feiertage ermitteln.
            DateTime ostersonntag = GetOstersonntag(myDatum.Year);
            // Whole DateTime values are compared, so a date with a time of day never matches
            // Easter's midnight value. The offsets count days from Easter Sunday, for example -2
            // for Good Friday and 60 for Corpus Christi.
            if (myDatum == ostersonntag.AddDays(0))
            {
                return "OsterSonntag";
            }

            if (myDatum == ostersonntag.AddDays(-2))
            {
                return "Karfreitag";
            }

            if (myDatum == ostersonntag.AddDays(1))
            {
                return "Ostermontag";
            }

            if (myDatum == ostersonntag.AddDays(39))
            {
                return "Christi Himmelfahrt";
            }

            if (myDatum == ostersonntag.AddDays(49))
            {
                return "Pfingstsonntag";
            }

            if (myDatum == ostersonntag.AddDays(50))
            {
                return "Pfingstmontag";
            }

            if (myDatum == ostersonntag.AddDays(60))
            {
                return "Fronleichnam";
            }

            return string.Empty;
        }

        /// <summary>Diese Funktion bestimmt für ein Jahr jahr das Datum des Ostersonntags.</summary>
        private static DateTime GetOstersonntag(int jahr)
        {
            // Easter computed with integer arithmetic, where every division truncates. At the end
            // m is the month (3 or 4) and n the day: l = 3 gives m = 3 and n = 31, while l = 30
            // gives m = 4 and n = 27.
            int i = jahr / 100; // i = Jahrhundertzahl 19
            int x = jahr - 19 * (jahr / 19); // x = Rest der Division der Jahreszahl durch 19
            int z = (i - 17) / 25; // Korrekturfaktor gegen Mondfehler
            int j = i - i / 4 - (i - z) / 3 + 19 * x + 15;
            j -= 30 * (j / 30);
            j -= (j / 28) * (1 - (j / 28) * (29 / (j + 1)) * ((21 - x) / 11));
            int k = jahr + jahr / 4 + j + 2 - i + i / 4;
            k -= 7 * (k / 7);
            int l = j - k;
            int m = 3 + (l + 40) / 44;
            int n = l + 28 - 31 * (m / 4);

            // Convert.ToDateTime reads the day.month.year text under the current culture.
            return Convert.ToDateTime(n.ToString() + "." + m.ToString() + "." + jahr.ToString()); // String "Tag.Monat.Jahr"
        }
    }
}
