// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel): the credits lists a CreditsControl shows.
using System.Collections.Generic;
using System.Linq;
using Torrarex.Win10.Xaml.Toolkit.Credits.Model;

namespace Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel
{
    /// <summary>
    /// The developer's departments, then the publisher's.
    /// </summary>
    public class CreditsViewModel
    {
        public CreditsViewModel(List<DepartmentInfo> developerDepartments, List<DepartmentInfo> publisherDepartments)
        {
            DeveloperDepartments = developerDepartments ?? new List<DepartmentInfo>();
            PublisherDepartments = publisherDepartments ?? new List<DepartmentInfo>();
        }

        public List<DepartmentInfo> DeveloperDepartments { get; }
        public List<DepartmentInfo> PublisherDepartments { get; }

        /// <summary>
        /// All departments in the order they are shown.
        /// </summary>
        public IEnumerable<DepartmentInfo> Departments => DeveloperDepartments.Concat(PublisherDepartments);
    }
}
