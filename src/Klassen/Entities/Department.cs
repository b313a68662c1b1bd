/*
 * Plain data holder for a department with an ID, a name and a cost center.
 */
namespace TimerTaskClient.Klassen.Entities
{
    public class Department
    {
        public Department(int id, string name, string costCenter)
        {
            Id = id;
            Name = name;
            CostCenter = costCenter;
        }

        public Department()
        {
            
        }

        public int Id { get; set; }
        /// <summary>
        /// null! silences nullable warnings; after the empty constructor both strings stay null
        /// until they are set.
        /// </summary>
        public string Name { get; set; } = null!;
        public string CostCenter { get; set; } = null!;

    }

}
