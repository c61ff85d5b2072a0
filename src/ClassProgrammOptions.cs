namespace Notenverwaltung2014
{
    public class ClassProgrammOptions
    {
    }
}
