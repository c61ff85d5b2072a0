/*
 * Declares the public class ClassMyCalendar in the program namespace; it has no members.
 */
namespace Notenverwaltung2014
{
    public class ClassMyCalendar
    {
    }
}
