using System;
using System.Collections.Generic;
using TimerTaskClient.Entities;

namespace TimerTaskClient.Klassen
{
    /// <summary>
    /// Entries of one subcategory for the statistics. The constructor takes the first entry, so the
    /// list is never empty, and GetUserInputs returns the live list.
    /// </summary>
    internal class SubCategoryInputs
    {
        //Liste der Enträge der Eingaben in eine Subkategorie, die in der Statistik angezeigt. Das TS ist die TimeSpan 
        private readonly List<UserInput> inputs = new();
        private readonly string subCategoryName = "";
        public SubCategoryInputs(string name, UserInput input) 
        {
            inputs.Add(input);
            subCategoryName = name;
        }

        public void AddUserInput(UserInput input)
        {
            inputs.Add(input);
        }

        public List<UserInput> GetUserInputs()
        {
            return inputs;
        }

        public string GetName()
        {
            return subCategoryName;
        }

    }
}
