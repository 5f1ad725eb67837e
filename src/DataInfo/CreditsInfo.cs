/*
 * Builds two credit rolls from fixed data, one per method, each as a list of departments whose
 * entries pair a name with a title. Both methods follow the same pattern. They create a list, fill
 * one department object with entries, append it, then point the same local variable at a fresh
 * department and repeat before returning the list. No state is kept between calls, so every call
 * allocates new objects that a caller may change without affecting later calls. The order shown
 * matches the order of the Add calls, for departments and for entries within them.
 */
using Torrarex.Win10.Xaml.Toolkit.Credits.Model;
using System.Collections.Generic;

namespace Torrarex.Solitaire.DataInfo
{
    /// <summary>
    /// Has no fields, so the two methods can be called in any order, any number of times, from any
    /// caller in the assembly. The only dependency is on the DepartmentInfo and PersonInfo model
    /// types from the imported toolkit namespace.
    /// </summary>
    internal static class CreditsInfo
    {
        /// <summary>
        /// Returns exactly two departments, the current team first and earlier contributors second,
        /// with 47 entries each, all with an empty title. Nothing is cached, so each call allocates
        /// a new list, two department objects and 94 entry objects.
        /// </summary>
        public static List<DepartmentInfo> GetTorrarexPersons()
        {
            // The list keeps departments in insertion order, so the sequence of list.Add calls
            // below is the sequence the departments come out in.
            var list = new List<DepartmentInfo>();
            // Persons is used straight after construction with no setup here. This code therefore
            // depends on a new DepartmentInfo already carrying an empty Persons collection; a null
            // one would throw on the next line.
            var departmentInfo = new DepartmentInfo() { Department = "Game Team" };
            // Title is set to an empty string rather than left to whatever default PersonInfo
            // gives it, so every entry in this department gets the same non-null title. Entries
            // are appended one at a time, and their order here is their order in Persons.
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Orin Ashvale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Tamsin Brindlemoor", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quill Dunmore", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Bexley Elmsworth", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Corvin Fallowby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Delphine Greymarsh", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ferris Hollinby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Galen Kettleby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Hollis Larkspur", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Isolde Mossgrove", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jory Northcott", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kestrel Oakhurst", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Linnea Pennyworth", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Merritt Rookwood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Nyla Stillwater", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Oakley Thistlewood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Perrin Vantree", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quinlan Wexley", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rowena Yarrowby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Soren Quarrington", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Talia Bramblecote", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ulric Cindervale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Vesna Dovecott", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Wren Emberly", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Xanthe Fernhollow", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Yorick Gladwell", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Zara Harrowgate", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Anselm Ivesham", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Briony Juniperre", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Cassius Kingsmere", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Dorian Lowbridge", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Elowen Mirefield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Fenwick Netherby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Greer Orchardson", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Imogen Pemberley", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jasper Quenby", Title = string.Empty });
            // Name is free text, not only a personal name. This entry and a few others in the file
            // name a group, and nothing in this code marks them differently from a single person.
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Resonant Sound Studio", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kaia Ravensholt", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Leander Saltmarsh", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Mireille Tidewell", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Odette Umberfield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Piers Velloway", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rosalind Winterbourne", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Sable Yewdale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Thaddeus Alderwick", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Una Birchenough", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Valen Coldridge", Title = string.Empty });
            // The department is stored by reference, not copied. Any further Persons.Add made
            // through this variable before it is reassigned would still land in the department
            // already in the list.
            list.Add(departmentInfo);

            // Reassigning the same local starts a separate department object. Without this line,
            // the next 47 entries would be appended to the first department, and the following
            // list.Add would insert that same object a second time, giving a two-item list that
            // shows one department twice.
            departmentInfo = new DepartmentInfo() { Department = "Previous Contributors" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Orin Northcott", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Tamsin Oakhurst", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quill Pennyworth", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Bexley Rookwood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Corvin Stillwater", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Delphine Thistlewood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ferris Vantree", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Galen Wexley", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Hollis Yarrowby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Isolde Quarrington", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jory Bramblecote", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kestrel Cindervale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Linnea Dovecott", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Merritt Emberly", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Nyla Fernhollow", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Oakley Gladwell", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Perrin Harrowgate", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quinlan Ivesham", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rowena Juniperre", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Soren Kingsmere", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Talia Lowbridge", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ulric Mirefield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Vesna Netherby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Wren Orchardson", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Xanthe Pemberley", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Yorick Quenby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Zara Ravensholt", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Anselm Saltmarsh", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Briony Tidewell", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Cassius Umberfield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Dorian Velloway", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Elowen Winterbourne", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Fenwick Yewdale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Greer Alderwick", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Imogen Birchenough", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jasper Coldridge", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kaia Duskwood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Leander Edgecombe", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Mireille Farrowdale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Odette Gorsefield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Piers Ashvale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rosalind Brindlemoor", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Sable Dunmore", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Thaddeus Elmsworth", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Una Fallowby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Valen Greymarsh", Title = string.Empty });
            // The last entry of this department is again a collective name rather than one person,
            // so it becomes the final entry of the second department.
            departmentInfo.Persons.Add(new PersonInfo() { Name = "The entire Torrarex team", Title = string.Empty });
            list.Add(departmentInfo);

            // Returns the freshly built list directly; no other reference to it exists after the
            // method ends, so handing it out needs no copy.
            return list;
        }

        /// <summary>
        /// Builds eleven departments in a fixed order, from production and design through
        /// management, legal and two test groups to a closing thanks group, then returns them.
        /// Unlike the first method, most entries here carry a role title. Only the localization and
        /// thanks departments use empty titles throughout, so titled and untitled departments end
        /// up side by side in one list.
        /// </summary>
        public static List<DepartmentInfo> GetMicrosoftPersons()
        {
            // Same construction as the first method, with each department appended only after all
            // of its entries are in place.
            var list = new List<DepartmentInfo>();

            // Holds four entries, so the list has one item after the Add below. Each following
            // block grows it by exactly one, ending at eleven.
            var departmentInfo = new DepartmentInfo() { Department = "Production" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Orin Bramblecote", Title = "Studio Manager" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Tamsin Cindervale", Title = "Senior Producer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quill Dovecott", Title = "Producer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Bexley Emberly", Title = "Associate Producer" });
            list.Add(departmentInfo);

            // Two entries. A small department is built the same way as a large one, because
            // Persons is simply appended to and has no size fixed here.
            departmentInfo = new DepartmentInfo() { Department = "Design" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Corvin Fernhollow", Title = "Design Director" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Delphine Gladwell", Title = "Designer" });
            list.Add(departmentInfo);

            // Four entries with identical titles. Repeated titles are kept as separate entries,
            // since nothing here groups or removes duplicates.
            departmentInfo = new DepartmentInfo() { Department = "Development" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ferris Harrowgate", Title = "Senior Developer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Galen Ivesham", Title = "Senior Developer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Hollis Juniperre", Title = "Senior Developer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Isolde Kingsmere", Title = "Senior Developer" });
            list.Add(departmentInfo);

            // Three entries, kept in the order written here; reordering these lines changes their
            // order in Persons.
            departmentInfo = new DepartmentInfo() { Department = "Management" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jory Lowbridge", Title = "GM of US Studios" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kestrel Mirefield", Title = "CVP, P3 Studios" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Linnea Netherby", Title = "CVP, Xbox" });
            list.Add(departmentInfo);

            // A one-entry department whose entry title repeats the department name. Nothing here
            // stops a title from matching its own department, or a department from having one
            // entry.
            departmentInfo = new DepartmentInfo() { Department = "Business Management" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Merritt Orchardson", Title = "Business Management" });
            list.Add(departmentInfo);

            // Two entries. After this block's Add the list holds six departments: production,
            // design, development, management, business management and this one.
            departmentInfo = new DepartmentInfo() { Department = "Legal" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Nyla Pemberley", Title = "Attorney" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Oakley Quenby", Title = "Paralegal" });
            list.Add(departmentInfo);

            // Entries use empty titles, the same style as the first method. Empty and non-empty
            // titles can therefore appear in different departments of one returned list.
            departmentInfo = new DepartmentInfo() { Department = "Localization" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Perrin Ravensholt", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quinlan Saltmarsh", Title = string.Empty });
            list.Add(departmentInfo);

            // Five entries with differing titles. After this block the list holds eight
            // departments.
            departmentInfo = new DepartmentInfo() { Department = "Publishing Support" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rowena Tidewell", Title = "Principal Program Manager" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Soren Umberfield", Title = "Senior Program Manager" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Talia Velloway", Title = "Senior Program Manager" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ulric Winterbourne", Title = "Group Program Manager" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Vesna Yewdale", Title = "Community Manager" });
            list.Add(departmentInfo);

            // Nine entries. The lead title comes first only because it is written first, since
            // Persons keeps exactly the order of the Add calls.
            departmentInfo = new DepartmentInfo() { Department = "Microsoft Test" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Wren Alderwick", Title = "Software Engineer Lead" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Xanthe Birchenough", Title = "Software Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Yorick Coldridge", Title = "Software Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Zara Duskwood", Title = "Software Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Anselm Edgecombe", Title = "SDET" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Briony Farrowdale", Title = "Software Test Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Cassius Gorsefield", Title = "Software Test Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Dorian Ashvale", Title = "Software Test Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Elowen Brindlemoor", Title = "Software Test Engineer" });
            list.Add(departmentInfo);

            // Fourteen entries, the largest titled department in this method. After its Add the
            // list holds ten departments.
            departmentInfo = new DepartmentInfo() { Department = "Partner Test" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Fenwick Dunmore", Title = "Test Lead" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Greer Elmsworth", Title = "SDET" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Imogen Fallowby", Title = "Software Test Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jasper Greymarsh", Title = "Software Test Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kaia Hollinby", Title = "Software Test Engineer" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Leander Kettleby", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Mireille Larkspur", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Odette Mossgrove", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Piers Northcott", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rosalind Oakhurst", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Sable Pennyworth", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Thaddeus Rookwood", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Una Stillwater", Title = "Test Associate" });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Valen Thistlewood", Title = "Test Associate" });
            list.Add(departmentInfo);

            // The closing department has 55 entries with empty titles. Appended last, it sits at
            // index ten of the returned list.
            departmentInfo = new DepartmentInfo() { Department = "Special Thanks" };
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ysolde Vantree", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Zephyr Wexley", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Auden Yarrowby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Blythe Quarrington", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Orin Lowbridge", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Tamsin Mirefield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quill Netherby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Bexley Orchardson", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Corvin Pemberley", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Delphine Quenby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ferris Ravensholt", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Galen Saltmarsh", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Hollis Tidewell", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Isolde Umberfield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jory Velloway", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kestrel Winterbourne", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Linnea Yewdale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Merritt Alderwick", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Nyla Birchenough", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Oakley Coldridge", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Perrin Duskwood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Quinlan Edgecombe", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rowena Farrowdale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Soren Gorsefield", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Talia Ashvale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ulric Brindlemoor", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Vesna Dunmore", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Wren Elmsworth", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Xanthe Fallowby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Yorick Greymarsh", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Zara Hollinby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Anselm Kettleby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Briony Larkspur", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Cassius Mossgrove", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Dorian Northcott", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Elowen Oakhurst", Title = string.Empty });
            // Another group name stored in Name among individual entries, kept at exactly this
            // position in Persons.
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Guardrail Research Group", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Fenwick Pennyworth", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Greer Rookwood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Imogen Stillwater", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Jasper Thistlewood", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Kaia Vantree", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Leander Wexley", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Mireille Yarrowby", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Odette Quarrington", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Piers Bramblecote", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Rosalind Cindervale", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Sable Dovecott", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Thaddeus Emberly", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Una Fernhollow", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Valen Gladwell", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Ysolde Harrowgate", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Zephyr Ivesham", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Auden Juniperre", Title = string.Empty });
            departmentInfo.Persons.Add(new PersonInfo() { Name = "Blythe Kingsmere", Title = string.Empty });
            // After this Add the list holds eleven departments. A new block inserted after this
            // line would appear after the thanks department, and one inserted earlier would shift
            // every later index by one.
            list.Add(departmentInfo);

            // Returns the new list. Since nothing is cached, changes a caller makes to this list
            // or its entries stay with that caller's objects and never reach the next call.
            return list;
        }
    }
}
