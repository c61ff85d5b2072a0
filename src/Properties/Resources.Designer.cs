// Strongly typed access to Resources.resx, in the form the resource designer writes it.
namespace Notenverwaltung2014.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Notenverwaltung2014.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap addklasse
        {
            get
            {
                object obj = ResourceManager.GetObject("addklasse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrow_95_16_light
        {
            get
            {
                object obj = ResourceManager.GetObject("arrow_95_16_light", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bulb
        {
            get
            {
                object obj = ResourceManager.GetObject("bulb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap button_blue
        {
            get
            {
                object obj = ResourceManager.GetObject("button_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close
        {
            get
            {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy2
        {
            get
            {
                object obj = ResourceManager.GetObject("copy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap database_open
        {
            get
            {
                object obj = ResourceManager.GetObject("database_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap database_save
        {
            get
            {
                object obj = ResourceManager.GetObject("database_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deaktiviert_24x24
        {
            get
            {
                object obj = ResourceManager.GetObject("deaktiviert_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap delete2
        {
            get
            {
                object obj = ResourceManager.GetObject("delete2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap delete_16_h
        {
            get
            {
                object obj = ResourceManager.GetObject("delete_16_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap error
        {
            get
            {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_add
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_close
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_comment
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_comment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_copy
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_cut
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_cut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_delete
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_details
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_edit
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_file
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_folder
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_gear
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_gear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_open
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_options
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_options", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_paste
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_paste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_pic
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_pic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_reload
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_remove
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_remove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_save
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_16_sunglasses
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_16_sunglasses", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_add
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_add2
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_add2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_backspace
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_backspace", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_book
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_book", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_checklist
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_checklist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_clear
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_clear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_comment
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_comment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_copy
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_delete
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_delete2
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_delete2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_edit
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_export
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_find
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_floodfill
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_floodfill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_keyboard
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_keyboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_marker
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_marker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_move_down
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_move_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_move_up
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_move_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_notes
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_notes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_options
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_options", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_overview
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_overview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_paste
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_paste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_picture
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_printer
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_reload
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_save
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_sitzplan
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_sitzplan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_undo
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_users
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_users", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_zahlen
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_zahlen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gui_zoom
        {
            get
            {
                object obj = ResourceManager.GetObject("gui_zoom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap info
        {
            get
            {
                object obj = ResourceManager.GetObject("info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap klassensymbol1
        {
            get
            {
                object obj = ResourceManager.GetObject("klassensymbol1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap klassensymbol2
        {
            get
            {
                object obj = ResourceManager.GetObject("klassensymbol2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap klassensymbol3
        {
            get
            {
                object obj = ResourceManager.GetObject("klassensymbol3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap klassensymbol4
        {
            get
            {
                object obj = ResourceManager.GetObject("klassensymbol4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leer
        {
            get
            {
                object obj = ResourceManager.GetObject("leer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leer24x24
        {
            get
            {
                object obj = ResourceManager.GetObject("leer24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lockscreen
        {
            get
            {
                object obj = ResourceManager.GetObject("lockscreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo
        {
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo_gift
        {
            get
            {
                object obj = ResourceManager.GetObject("logo_gift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo_warning
        {
            get
            {
                object obj = ResourceManager.GetObject("logo_warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap maximize
        {
            get
            {
                object obj = ResourceManager.GetObject("maximize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap minimize
        {
            get
            {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_blue
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_green
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_grey
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_purple
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_purple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_red
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_standard
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_standard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_yellow
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap misc_yellow1
        {
            get
            {
                object obj = ResourceManager.GetObject("misc_yellow1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap notenverwaltung
        {
            get
            {
                object obj = ResourceManager.GetObject("notenverwaltung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ok3
        {
            get
            {
                object obj = ResourceManager.GetObject("ok3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ok3_light
        {
            get
            {
                object obj = ResourceManager.GetObject("ok3_light", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ok__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("ok__2_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ok_grey_light
        {
            get
            {
                object obj = ResourceManager.GetObject("ok_grey_light", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap printer_error
        {
            get
            {
                object obj = ResourceManager.GetObject("printer_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap printer_noprinter
        {
            get
            {
                object obj = ResourceManager.GetObject("printer_noprinter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap reload
        {
            get
            {
                object obj = ResourceManager.GetObject("reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap reminder_info
        {
            get
            {
                object obj = ResourceManager.GetObject("reminder_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap save_floppy
        {
            get
            {
                object obj = ResourceManager.GetObject("save_floppy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap schuelericon1
        {
            get
            {
                object obj = ResourceManager.GetObject("schuelericon1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap schuelericon2
        {
            get
            {
                object obj = ResourceManager.GetObject("schuelericon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap schuelericon3
        {
            get
            {
                object obj = ResourceManager.GetObject("schuelericon3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap schuelericon4
        {
            get
            {
                object obj = ResourceManager.GetObject("schuelericon4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap spezialsymbol1
        {
            get
            {
                object obj = ResourceManager.GetObject("spezialsymbol1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap spezialsymbol2
        {
            get
            {
                object obj = ResourceManager.GetObject("spezialsymbol2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap spezialsymbol3
        {
            get
            {
                object obj = ResourceManager.GetObject("spezialsymbol3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap spezialsymbol4
        {
            get
            {
                object obj = ResourceManager.GetObject("spezialsymbol4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tools
        {
            get
            {
                object obj = ResourceManager.GetObject("tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap userblank_big
        {
            get
            {
                object obj = ResourceManager.GetObject("userblank_big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap warning
        {
            get
            {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap zahnrad
        {
            get
            {
                object obj = ResourceManager.GetObject("zahnrad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
