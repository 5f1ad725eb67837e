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
        private readonly List<DepartmentInfo> _developerDepartments;
        private readonly List<DepartmentInfo> _publisherDepartments;

        public CreditsViewModel(List<DepartmentInfo> developerDepartments, List<DepartmentInfo> publisherDepartments)
        {
            _developerDepartments = developerDepartments ?? new List<DepartmentInfo>();
            _publisherDepartments = publisherDepartments ?? new List<DepartmentInfo>();
        }

        /// <summary>
        /// All departments in the order they are shown.
        /// </summary>
        public IEnumerable<DepartmentInfo> Departments => _developerDepartments.Concat(_publisherDepartments);
    }
}
