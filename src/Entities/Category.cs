/*
 * Holds a category's numeric ID and name. The public properties and the Get and Set methods read
 * and write the same two values.
 */
namespace TimerTaskClient.Entities
{
    public class Category
    {
        public int thisID { get; set; }
        public string thisName { get; set; }

        public Category(int iD, string name)
        {
            thisID = iD;
            thisName = name;
        }

        /// <summary>
        /// Leaves thisID at 0 and thisName null until they are assigned.
        /// </summary>
        public Category() { }

        public int GetID()
        {
            return thisID;
        }

        public void SetName(string name)
        {
            thisName = name;
        }

        public string GetName()
        {
            return thisName;
        }
    }
}
