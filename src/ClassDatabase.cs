namespace Notenverwaltung2014
{
    public class ClassDatabase
    {
        public class Berechnungstabelle { }
        public class Berechnungstabelleneintrag { }
        public class LeistungsbereichVorlage { }
        public class PrintFormSettings { }
        public class Stundenplan { }
        public class StundenplanItem { }
    }
}
