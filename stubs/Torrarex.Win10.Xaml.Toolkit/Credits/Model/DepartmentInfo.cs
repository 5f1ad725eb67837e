// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Credits.Model): the credits' departments and persons.
using System.Collections.Generic;

namespace Torrarex.Win10.Xaml.Toolkit.Credits.Model
{
    /// <summary>
    /// A department of the credits and the persons in it, in order.
    /// </summary>
    public class DepartmentInfo
    {
        public string Department { get; set; }
        public List<PersonInfo> Persons { get; } = new List<PersonInfo>();
    }

    /// <summary>
    /// A person of the credits; Title may be empty.
    /// </summary>
    public class PersonInfo
    {
        public string Name { get; set; }
        public string Title { get; set; }
    }
}
