using System;
using System.Collections.Generic;
using System.Drawing;

namespace Notenverwaltung2014
{
    /// <summary>
    /// One reminder of the database. It shows as an icon in the menu or as a popup window when the
    /// database or a class is loaded, or from a given date on.
    /// </summary>
    public class ClassReminder
    {
        /// <summary>
        /// When the reminder is shown: on loading the database, on loading the class with the
        /// given klassenid (empty: none), from the given date on (DateTime.MinValue: no date).
        /// </summary>
        public class ReminderShowOptions
        {
            public bool ondatabaseloading = true;
            public DateTime ondatetime = DateTime.MinValue;
            public string onklassenloading = "";
        }

        public string id = "";
        public string title = "";
        public string text = "";
        public bool active = true;
        public bool playsound = false;
        public string messageicon = "reminder_info";
        public string messagetype = "icon";         // "icon" oder "popup"
        public Color windowcolor = Color.White;
        public string specialflag = "";
        public DateTime hidetoday = DateTime.MinValue;
        public DateTime datecreated = DateTime.Now;
        public ReminderShowOptions showoptions = new ReminderShowOptions();

        /// <summary>
        /// reminders is the list the new reminder will belong to (or null). With a list, the id is
        /// made unique within it and the title is numbered after the reminders already there.
        /// </summary>
        public ClassReminder(List<ClassReminder> reminders)
        {
            Common common = new Common();
            id = common.getnewid();
            if (reminders == null) return;

            bool found = true;
            while (found)
            {
                found = false;
                for (int i = 0; i < reminders.Count; i++)
                {
                    if (reminders[i].id.Equals(id))
                    {
                        found = true;
                        id = common.getnewid();
                        break;
                    }
                }
            }
            title = "Erinnerung " + (reminders.Count + 1).ToString();
        }
    }
}
