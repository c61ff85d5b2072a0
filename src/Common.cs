using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
using System.Windows.Forms.DataVisualization.Charting;
using System.DirectoryServices;

namespace Notenverwaltung2014
{
   /// <summary>
   /// Common holds no fields of its own; each method works only on its arguments and on shared
   /// platform objects such as the clipboard, the file system, the printers and the calling
   /// thread's culture.
   /// </summary>
   public class Common
   {
      /// <summary>
      /// Pairs a number with the divisors getteiler finds for it; getggt builds one per input value
      /// and compares their divisor lists.
      /// </summary>
      public struct Zahl
      {
         public int zahl;
         /// <summary>
         /// Divisors from 2 up to 999, in ascending order, as getteiler adds them.
         /// </summary>
         public List<int> teiler;
      }

      /// <summary>
      /// Returns false for every combination of arguments.
      /// </summary>
      public bool sharewarerestrictions(ClassKlasse klasse, List<ClassKlasse> klassen, ClassDatabase database, bool showdlg, bool checkschueler)
      {
         return false;
      }

      /// <summary>
      /// Answers whether any entry equals searchfor, ignoring case and leading or trailing white
      /// space on both sides, so " mathe" matches "Mathe ". A null searchfor throws at the first
      /// Trim; an empty or blank one, or an empty list, gives false.
      /// </summary>
      public bool stringexistsinstringlist(List<string> sourcelist, string searchfor)
      {
         searchfor = searchfor.Trim();
         if(string.IsNullOrEmpty(searchfor)) return false;
         if(sourcelist.Count == 0) return false;

         // The comparison below follows the current culture, so the thread is switched to German
         // rules first; the switch is not undone and stays in force for everything this thread
         // does afterwards.
         Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
         for(int a = 0; a < sourcelist.Count; a++) {
            if(string.Compare(sourcelist[a].Trim(), searchfor, true) == 0) return true;
         }
         return false;
      }

      /// <summary>
      /// Puts the first e-mail-like token from the clipboard into targettextbox and focuses it.
      /// Clipboard text without an '@' is rejected with a message, and any exception, for example
      /// when the clipboard cannot be opened, ends in an error message instead of leaving the
      /// method.
      /// </summary>
      public void pastemailfromclipbrd(TextBox targettextbox)
      {
         try {
            if(targettextbox == null) return;
            if(string.IsNullOrEmpty(Clipboard.GetText())) {
               MessageBox.Show("Die Zwischenablage enthält keine Daten, die eingefügt werden könnten.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
               return;
            }
            string s = Clipboard.GetText().Trim();
            if(s.IndexOf('@') < 0 || string.IsNullOrEmpty(s)) {
               MessageBox.Show("Die Zwischenablage enthält keine gültige eMail-Adresse.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
               return;
            }
            // A display form with the address in angle brackets is cut down to what follows the
            // first '<', and the first '>' is dropped, leaving the bare address with any text that
            // followed the bracket.
            if(s.IndexOf('<') > -1) {
               s = s.Remove(0, s.IndexOf('<') + 1).Trim();
               if(s.IndexOf('>') > -1) s = s.Remove(s.IndexOf('>'), 1);
               s = s.Trim();
            }
            string string1 = "";
            string string2 = "";
            // Walks left starting on the '@' itself, so string1 ends with the '@'; characters are
            // prepended until one trims to empty, that is a white-space character, or the start is
            // reached.
            for(int a = s.IndexOf('@'); a >= 0; a--) {
               string tmp = s.Substring(a, 1);
               tmp = tmp.Trim();
               if(string.IsNullOrEmpty(tmp)) break;
               string1 = string1.Insert(0, tmp);
            }
            // Collects the characters after the '@' up to the next white space, so text after the
            // address is ignored and the result holds no blanks.
            for(int a = s.IndexOf('@') + 1; a < s.Length; a++) {
               string tmp = s.Substring(a, 1);
               tmp = tmp.Trim();
               if(string.IsNullOrEmpty(tmp)) break;
               string2 += tmp;
            }
            targettextbox.Text = string1 + string2;
            if(targettextbox.CanFocus) targettextbox.Focus();
         } catch {
            MessageBox.Show("Es konnten keine Daten eingefügt werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Removes every digit and every hyphen, so "7b-2" becomes "b"; null or empty input yields
      /// "".
      /// </summary>
      public string removenumbers(string source)
      {
         if(string.IsNullOrEmpty(source)) return "";
         return Regex.Replace(source, @"[\d-]", string.Empty);
      }

      /// <summary>
      /// Appends a backslash unless the path already ends with one, so "a\b" and "a\b\" both give
      /// "a\b\"; the separator is a backslash on every platform. Null or empty gives "".
      /// </summary>
      public string addpathdelimiter(string path)
      {
         if(string.IsNullOrEmpty(path)) return "";
         try {
            if(path.Substring(path.Length-1, 1) != @"\") path += @"\";
         } catch { }
         return path;
      }

      /// <summary>
      /// Disposes every item, then empties the collection. The loop runs from the last index down
      /// so that an item leaving the collection while it is disposed cannot shift an index not yet
      /// visited.
      /// </summary>
      public void ClearToolstrip(ToolStripItemCollection toolstripitems)
      {
         for(int a = toolstripitems.Count - 1; a >= 0; a--) toolstripitems[a].Dispose();
         toolstripitems.Clear();
      }

      /// <summary>
      /// Same as the collection overload, applied to the strip's Items.
      /// </summary>
      public void ClearToolstrip(ToolStrip toolstrip)
      {
         for(int a = toolstrip.Items.Count - 1; a >= 0; a--) toolstrip.Items[a].Dispose();
         toolstrip.Items.Clear();
      }

      /// <summary>
      /// Disposes each control from the last one down, since disposing a control takes it out of
      /// its parent's collection and a forward loop would skip every second one; Clear then removes
      /// whatever is still listed.
      /// </summary>
      public void ClearControls(Control.ControlCollection controls)
      {
         for(int a = controls.Count - 1; a >= 0; a--) controls[a].Dispose();
         controls.Clear();
      }

      /// <summary>
      /// Maps a zero-based position to a digit key of the number row: 0 to 8 give D1 to D9, 9 gives
      /// D0 as the tenth key, and anything else gives Keys.None.
      /// </summary>
      public Keys inttokey(int i)
      {
         switch(i)
         {
            case 0: return Keys.D1;
            case 1: return Keys.D2;
            case 2: return Keys.D3;
            case 3: return Keys.D4;
            case 4: return Keys.D5;
            case 5: return Keys.D6;
            case 6: return Keys.D7;
            case 7: return Keys.D8;
            case 8: return Keys.D9;
            case 9: return Keys.D0;
            default: return Keys.None;
         }
      }
    
      /// <summary>
      /// Appends a separator entry and the built-in subject names to a combo box list. "----" is
      /// always appended, even if already present; each subject is appended only when no existing
      /// item has the same trimmed text under a case-sensitive comparison, so existing entries keep
      /// their place and are not doubled.
      /// </summary>
      public void getfaecherliste(ComboBox.ObjectCollection items)
      {
         List<string> f = new List<string>();
         f.Add("Astronomie"); 
         f.Add("Biologie");
         f.Add("Chemie"); 
         f.Add("Deutsch");
         f.Add("Englisch"); 
         f.Add("Erdkunde");
         f.Add("Französisch");  
         f.Add("Geschichte");
         f.Add("HPB"); 
         f.Add("Informatik");
         f.Add("Kunst"); 
         f.Add("Latein");
         f.Add("Literatur"); 
         f.Add("Mathematik");
         f.Add("Musik"); 
         f.Add("Physik");
         f.Add("Psychologie");
         f.Add("PoWi");
         f.Add("Religion"); 
         f.Add("Sachunterricht");
         f.Add("Spanisch"); 
         f.Add("Sport");
         f.Add("Staatsbürgerkunde");
         f.Add("Sozialkunde");
         f.Add("Technik");
         f.Add("Theater"); 
         f.Add("Wirtschaft");
         f.Add("WiSo");
         items.Add("----");
         for(int a = 0; a < f.Count; a++) {
            bool bfound = false;
            for(int b = 0; b < items.Count; b++) {
               if(string.Compare(items[b].ToString().Trim(), f[a].Trim()) == 0) {
                  bfound = true;
                  break;
               }
            }
            if(bfound == false) items.Add(f[a]);
         }
       }

      /// <summary>
      /// Trims, then cuts to maxchars characters, optionally followed by "...". The cut only
      /// happens when the trimmed length exceeds maxchars by at least two: with maxchars 5,
      /// "abcdef" stays whole and "abcdefg" becomes "abcde". A null source throws.
      /// </summary>
      public string shortenstring(string source, int maxchars, bool adddots = false)
      {
         source = source.Trim();
         if(string.IsNullOrEmpty(source)) return source;
         if((source.Length - 1) > maxchars) {
            source = source.Substring(0, maxchars);
            if(adddots) source += "...";
         }
         return source;
      }

      /// <summary>
      /// Fits text into a pixel width for the given font, measured with TextRenderer. Without
      /// wordwrap, overlong text is shortened and ends in "..."; with wordwrap, line breaks are
      /// inserted instead and nothing is cut. Null or empty gives "".
      /// </summary>
      public string getshortenedstring(string source, int maxlengthinpixel, Font font, bool wordwrap = false)
      {
         if(string.IsNullOrEmpty(source)) return "";
         int w1 = TextRenderer.MeasureText("...", font).Width;
         int w2 = TextRenderer.MeasureText("W", font).Width;
         if(wordwrap == false) {
            // First guess: drop as many characters as the overflow holds widths of "W", a wide
            // glyph, so the guess tends to remove too few rather than too many. With text 300 px
            // wide, a 200 px limit and "W" 10 px wide, ten characters go at once; the loop then
            // removes one more at a time until the text plus "..." fits.
            if(TextRenderer.MeasureText(source, font).Width > maxlengthinpixel) {
               int n = (TextRenderer.MeasureText(source, font).Width - maxlengthinpixel) / w2;
               source = source.Remove(source.Length - n, n);
               while((TextRenderer.MeasureText(source, font).Width + w1) > maxlengthinpixel)
               {
                  source = source.Remove(source.Length - 1, 1);
               }
               source += "...";
            }
         } else {
            // w holds the text of the current line. Once it measures wider than the limit, the
            // next space, comma, period, hyphen, semicolon or colon is replaced by a line break
            // and w starts again, so lines break only at those characters and a long word runs
            // past the limit until one comes.
            bool bresetword = false;
            string result = "";
            string w = "";
            for(int a = 0; a < source.Length; a++) {
               if(TextRenderer.MeasureText(w, font).Width > maxlengthinpixel) {
                  bresetword = true;
                  if(source[a].ToString() == System.Environment.NewLine
                     || source[a].ToString() == " "
                     || source[a].ToString() == ","
                     || source[a].ToString() == "."
                     || source[a].ToString() == "-"
                     || source[a].ToString() == ";"
                     || source[a].ToString() == ":"
                     ) {
                     result += System.Environment.NewLine;
                     w = "";
                     bresetword = false;
                  } else {
                     result += source[a].ToString();
                     w += source[a].ToString();
                  }
               } else {
                  result += source[a].ToString();
                  w += source[a].ToString();
               }
               if(bresetword) {
                  if(source[a].ToString() == System.Environment.NewLine
                     || source[a].ToString() == " "
                     || source[a].ToString() == ","
                     || source[a].ToString() == "."
                     || source[a].ToString() == "-"
                     || source[a].ToString() == ";"
                     || source[a].ToString() == ":"
                     ) {
                     result += System.Environment.NewLine;
                     bresetword = false;
                     w = "";
                  }
               }
            }
            return result;
         }
         return source;
      }

      /// <summary>
      /// Returns the plain text of source: when it contains "\rtf" (matched case-sensitively) a
      /// RichTextBox parses it as RTF, otherwise the text is taken as it is. With maxlength above
      /// 0, longer text is cut and "..." added, so maxlength 3 turns "abcdef" into "abc...".
      /// </summary>
      public string rtftoplaintext(string source, int maxlength = 0)
      {
         if(string.IsNullOrEmpty(source)) return "";
         RichTextBox t = new RichTextBox();
         if(source.IndexOf("\\rtf") > -1) t.Rtf = source;
         else t.Text = source;
         if(maxlength > 0) {
            if(t.Text.Length > maxlength) {
               t.Text = t.Text.Substring(0, maxlength) + "...";
            }
         }
         return t.Text;
      }

      /// <summary>
      /// Points one PrinterSettings object at each installed printer in turn and returns the first
      /// whose IsDefaultPrinter is set; with no printer installed or none marked default it returns
      /// an empty string.
      /// </summary>
      public string getdefaultprinter()
      {
         PrinterSettings settings = new PrinterSettings();
         foreach(string printer in PrinterSettings.InstalledPrinters) {
            settings.PrinterName = printer;
            if(settings.IsDefaultPrinter) {
               return printer;
            }
         }
         return string.Empty;
      }
      
      /// <summary>
      /// Reads an HTML colour such as "#808080" or a known colour name. Null throws at Trim, while
      /// blank or unreadable text gives DarkGray.
      /// </summary>
      public Color getseparatorcolor(string source)
      {
         Color result = Color.DarkGray;
         source = source.Trim();
         if(string.IsNullOrEmpty(source)) return result;
         try {
            result = System.Drawing.ColorTranslator.FromHtml(source);
         } catch {
            return result;
         }
         return result;
      }

      /// <summary>
      /// Reports true when the cabinet library calls the file invalid or unpacking throws, false
      /// for an empty file or a successful unpack. A valid file really is unpacked into extractto
      /// as a side effect. cabfile is expected to describe the same file as filename, and that file
      /// must exist, because its length is read outside the try.
      /// </summary>
      public bool iscabfileencrypted(CabInfo cabfile, string filename, string extractto)
      {
         FileInfo f = new FileInfo(filename);
         if(f.Length == 0) return false;

         try {
            if(!cabfile.IsValid()) return true;
            cabfile.Unpack(extractto);
         } catch {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Counts a file as unencrypted as soon as one of its lines contains the marker text, read
      /// line by line and stopping at the first match; a file without it is reported encrypted. A
      /// missing, empty or unreadable file counts as not encrypted.
      /// </summary>
      public bool isfileencrypted(string filename)
      {
         if(string.IsNullOrEmpty(filename)) return false;
         if(!File.Exists(filename)) return false;
         try {
            FileInfo f = new FileInfo(filename);
            if(f.Length == 0) return false;
            string s;
            StreamReader ostream = new StreamReader(filename);
            while((s = ostream.ReadLine()) != null) {
               if(s.IndexOf("Notenverwaltung 2014 - Datenbank.") > -1) { ostream.Close(); return false; }
            }
            ostream.Close();
            return true;
         } catch {
            return false;
         }
      }

      /// <summary>
      /// MD5 of the UTF-8 bytes of inputString, always 16 bytes; a null string throws.
      /// </summary>
      public byte[] GetHash(string inputString)
      {
         MD5 md5 = MD5.Create();
         return md5.ComputeHash(Encoding.UTF8.GetBytes(inputString));
      }

      /// <summary>
      /// Writes each hash byte as two upper-case hex digits, so the result is always 32 characters
      /// long.
      /// </summary>
      public string GetHashString(string inputString)
      {
         StringBuilder sb = new StringBuilder();
         foreach(byte b in GetHash(inputString))
            sb.Append(b.ToString("X2"));
         return sb.ToString();
      }

      /// <summary>
      /// Encrypts fileIn into fileOut with Rijndael, key and IV derived from Password. fileOut is
      /// created or truncated before anything is read, so after a failure it may hold a partial
      /// result while the method returns false instead of throwing.
      /// </summary>
      public bool EncryptFile(string fileIn, string fileOut, string Password)
      {
         FileStream fsIn = null, fsOut = null;
         try {
            fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            // Key and IV come from one derived byte stream: the first 32 bytes form the key and
            // the next 16 the IV. DecryptFile must take them in the same order and sizes with the
            // same salt, or decryption fails.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);
            CryptoStream cs = new CryptoStream(fsOut, alg.CreateEncryptor(), CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            // Copies in 4096-byte blocks; the last Read returns 0, the matching zero-length Write
            // does nothing, and that ends the loop.
            do {
               bytesRead = fsIn.Read(buffer, 0, bufferLen);
               cs.Write(buffer, 0, bytesRead);
            } while(bytesRead != 0);
            cs.Close(); // don't change the order
            fsIn.Close();
            return true;
         } catch {
            return false;
         } finally {
            // Also after an error: a wrong password throws in cs.Close() before either file is closed.
            if(fsIn != null) fsIn.Close();
            if(fsOut != null) fsOut.Close();
         }
      }

      /// <summary>
      /// Counts the lines of a multiline box; a single-line or empty box gives 0. With ignoreempty,
      /// lines that are blank after trimming are skipped, so the lines "a", "", "b" count 2, and 3
      /// without it.
      /// </summary>
      public int counttextboxlines(TextBox textbox, bool ignoreempty = true)
      {
         int result = 0;
         if(textbox.Multiline == false || textbox.Text.Length == 0) return result;
         if(ignoreempty) {
            for(int a = 0; a < textbox.Lines.Count(); a++) {
               if(!string.IsNullOrEmpty(textbox.Lines[a].Trim())) result++;
            }
         } else {
            return textbox.Lines.Count();
         }
         return result;
      }

      /// <summary>
      /// Returns a Rectangle with the same position and size; Rectangle is a struct, so plain
      /// assignment would copy it too. Same as copyrect.
      /// </summary>
      public Rectangle clonerect(Rectangle source)
      {
         return new Rectangle(source.Left, source.Top, source.Width, source.Height);
      }

      /// <summary>
      /// Point counterpart of clonerect.
      /// </summary>
      public Point clonepoint(Point source)
      {
         return new Point(source.X, source.Y);
      }
      
      /// <summary>
      /// Turns a file wildcard into an anchored regular expression: everything is escaped, then the
      /// escaped "*" and "?" become ".*" and ".", so "*.rtf" turns into "^.*\.rtf$" and has to
      /// match the whole text.
      /// </summary>
      public string WildcardToRegex(string pattern)
      {
         return "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
      }

      /// <summary>
      /// Reverses EncryptFile with the same key derivation, block loop and error handling. fileOut
      /// is created before decryption starts, so a wrong password leaves a partial or empty file
      /// behind while the method returns false.
      /// </summary>
      public bool DecryptFile(string fileIn, string fileOut, string Password)
      {
         FileStream fsIn = null, fsOut = null;
         try {
            fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);
            CryptoStream cs = new CryptoStream(fsOut, alg.CreateDecryptor(), CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            do {
               bytesRead = fsIn.Read(buffer, 0, bufferLen);
               cs.Write(buffer, 0, bytesRead);
            } while(bytesRead != 0);
            cs.Close(); // don't change the order
            fsIn.Close();
            return true;
         } catch {
            return false;
         } finally {
            // Also after an error: a wrong password throws in cs.Close() before either file is closed.
            if(fsIn != null) fsIn.Close();
            if(fsOut != null) fsOut.Close();
         }
      }
      
      /// <summary>
      /// Prefixes a single-character string with "0", so "7" becomes "07"; longer and empty strings
      /// come back unchanged, and null throws.
      /// </summary>
      public string mitnullenauffuellen(string s)
      {
         if(s.Length == 1) return "0" + s;
         return s;
      }

      /// <summary>
      /// Turns a 1-based position into a lower-case letter: 3 is decremented to 2, shifted to 99
      /// and gives "c". Values below 1 give "a", values above 26 give "z".
      /// </summary>
      public string inttobuchstabe(int x)
      {
	      x--;
	      if(x<0) x=0;
	      x = x+97;
	      if(x>122) x=122;
         return Convert.ToString((char)(x));
      }

      /// <summary>
      /// Click handler for plus and minus buttons: it changes the number in the first
      /// ToolStripTextBox on the same strip. The button's Tag must be text holding a number; "1"
      /// adds increment and any other number subtracts it, while a Tag that does not parse leaves
      /// the box untouched. Text that does not parse counts as 1. With text "2", Tag "1" and
      /// increment 0.5 the box shows 2.5 in the current culture's format; Tag "-1" gives 1.5. The
      /// result is held between minvalue and maxvalue.
      /// </summary>
      public void gewichtungsselector(object sender, EventArgs e, float increment = 0.5f, float minvalue = 0.0f, float maxvalue = 100.0f)
      {
         if(!(sender is ToolStripButton)) return;
         ToolStripTextBox toolstriptextbox = null;
         ToolStrip toolstrip = ((ToolStripButton)sender).Owner;
         for(int a = 0; a < toolstrip.Items.Count; a++) {
            if(toolstrip.Items[a] is ToolStripTextBox) {
               toolstriptextbox = (ToolStripTextBox)toolstrip.Items[a];
               break;
            }
         }
         if(toolstriptextbox != null) {
            float id = 1.0f;
            float selectedvalue = 1.0f;
            if(float.TryParse((string)((ToolStripButton)sender).Tag, out id)) {
               if(id == 1.0) id = increment;
               else id = -1.0f * increment;
               if(!float.TryParse(toolstriptextbox.Text, out selectedvalue)) selectedvalue = 1.0f;
               selectedvalue = selectedvalue + id;
               if(selectedvalue < minvalue) selectedvalue = minvalue;
               if(selectedvalue > maxvalue) selectedvalue = maxvalue;
               toolstriptextbox.Text = selectedvalue.ToString();
            }
         }
      }

      /// <summary>
      /// Euclid's algorithm: 12 and 8 give 12 % 8 = 4, then 8 % 4 = 0, so 4. If b starts at 0 the
      /// answer is a, so (0, 0) gives 0; should the arithmetic throw, 1 is returned.
      /// </summary>
      public decimal GCD(int a, int b)
      {
         try {
            while (b != 0)
            {
                var temp = a % b;
                a = b;
                b = temp;
            }
            return ((decimal)a);
         } catch {
            return 1;
         }
      }

      /// <summary>
      /// Reads a flag from "ID=value" pairs separated by '|', as setoption writes them. The id is
      /// upper-cased and trimmed and keys are compared exactly, so keys stored in another case
      /// never match; only a value of exactly "True" counts as true. With "GRID=True|SIZE=False",
      /// "grid" gives true, "size" false and a missing key the default. Null options throws.
      /// </summary>
      public bool getoption(string options, string id, bool defaultvalue)
      {
         if(options.Length == 0) return defaultvalue;
         string[] options_list = options.Split(new char[] { '|' });
         id = id.ToUpper().Trim();
         for(int a = 0; a < options_list.Length; a++) {
            string[] option_id = options_list[a].Split(new char[] { '=' });
            if(option_id.Length > 1 && option_id[0].Equals(id)) {
               if(option_id[1].Equals(Boolean.TrueString)) return true;
               else return false;
            }
         }
         return defaultvalue;
      }

      /// <summary>
      /// Sets a flag in the same format. An empty string becomes a single "ID=True" or "ID=False"
      /// pair. Otherwise every pair whose key matches is rewritten and the list rejoined with '|';
      /// if none matches the pair is appended, so "A=True" with id "b" and false becomes
      /// "A=True|B=False". Pairs without '=' are kept as they are.
      /// </summary>
      public string setoption(string options, string id, bool b)
      {
         if(options.Length == 0) {
            options = id.ToUpper().Trim();
            options = options + "=" + b.ToString();
            return options;
         }
         string[] options_list = options.Split(new char[] { '|' });
         id = id.ToUpper().Trim();
         bool bfound = false;
         for(int a = 0; a < options_list.Length; a++) {
            string[] option_id = options_list[a].Split(new char[] { '=' });
            if(option_id.Length > 1 && option_id[0].Equals(id)) {
               options_list[a] = option_id[0] + "=" + b.ToString();
               bfound = true;
            }
         }
         if(!bfound) {
            options = options + "|" + id.ToUpper().Trim() + "=" + b.ToString();
         } else {
            options = "";
            for(int a = 0; a < options_list.Length; a++) {
               options += options_list[a];
               if(a < options_list.Length - 1) options += "|";
            }
         }
         return options;
      }

      /// <summary>
      /// Collects the distinct row or column indices of the selected cells, sorted ascending.
      /// Selected cells at (column 2, row 5), (column 0, row 5) and (column 2, row 1) give rows [1,
      /// 5] or columns [0, 2]. With no grid or no selection liste stays null and the result is
      /// false.
      /// </summary>
      public bool getselectedrowsorcolumns(DataGridView grid, bool rows, out List<int> liste)
      {
         liste = null;
         if(grid == null) return false;
         if(grid.SelectedCells.Count == 0) return false;

         List<int> columns = new List<int>();
         List<int> _rows = new List<int>();
         for(int a = 0; a < grid.SelectedCells.Count; a++) {
            columns.Add(grid.SelectedCells[a].ColumnIndex);
            _rows.Add(grid.SelectedCells[a].RowIndex);
         }
         columns.Sort();
         _rows.Sort();
         if(!rows) liste = new List<int>(columns.Distinct().ToList());
         else liste = new List<int>(_rows.Distinct().ToList());
         if(liste.Count == 0) return false;
         return true;
      }

      /// <summary>
      /// Fills a quarter circle centred on one corner of rect, chosen by drawflags ("topleft",
      /// "topright", "bottomleft" or "bottomright", in any case); other flags draw nothing.
      /// Anti-aliasing is switched on for the fill and the caller's smoothing mode restored
      /// afterwards.
      /// </summary>
      public void drawmarkierung(Graphics e, Rectangle rect, string drawflags, Color fillcolor, int minsize_w = 12, int minsize_h = 12)
      {
         drawflags = drawflags.ToLower().Trim();

         System.Drawing.Drawing2D.SmoothingMode smoothmode = e.SmoothingMode;
         e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
         //beeinflusst den Zähler der Kürzung;
         //je größer der Wert, desto kleiner die Figur wird angezeigt
         int steigerung = 2;
         // Width: dividing rect.Width by 2 × Width / GCD leaves half the GCD of the sides. For a
         // 100 × 40 rectangle the GCD is 20, the divisor 10 and the width 10, which minsize_w then
         // raises to 12.
         decimal ggt = GCD(rect.Width, rect.Height);
         if(ggt < 1) ggt = 1;
         decimal anzahlkuerzungen = steigerung * ((decimal)rect.Width / (ggt));
         if(anzahlkuerzungen < 1) anzahlkuerzungen = 1;
         int NewAbfrageMarkWidth = Convert.ToInt16(rect.Width / anzahlkuerzungen);

         ggt = GCD(rect.Width, rect.Height);
         //Fall ggt = 0 verhindern
         if(ggt < 1) ggt = 1;
         // Height: the divisor is 2 / (Height / GCD), held at 1 or more; in the 100 × 40 example
         // it is 2 / 2 = 1, so the height stays 40.
         anzahlkuerzungen = steigerung / ((decimal)rect.Height / (ggt));
         if(anzahlkuerzungen < 1) anzahlkuerzungen = 1;
         int NewAbfrageMarkHeight = Convert.ToInt16(rect.Height / anzahlkuerzungen);

         Size minsize = new Size(minsize_w, minsize_h);
         if(NewAbfrageMarkWidth < minsize.Width) NewAbfrageMarkWidth = minsize.Width;
         if(NewAbfrageMarkHeight < minsize.Height) NewAbfrageMarkHeight = minsize.Height;

         Size NewAbfrageMarkSize = new Size(NewAbfrageMarkWidth, NewAbfrageMarkHeight);
         // Each pie sweeps the 90 degrees that point into rect, angles running clockwise from the
         // positive x axis, so only the quarter of the ellipse inside the rectangle is painted:
         // top left takes 0 to 90, the lower right quarter of its ellipse.
         if(drawflags == "topleft") {
            Rectangle rectOverlayLeftTop = new Rectangle(rect.Left - NewAbfrageMarkSize.Width / 2 - 1, rect.Top - NewAbfrageMarkSize.Height / 2 - 1, NewAbfrageMarkSize.Width, NewAbfrageMarkSize.Height);
            e.FillPie(new SolidBrush(fillcolor), rectOverlayLeftTop, 0.0f, 90.0f);
         }
         if(drawflags == "topright") {
            Rectangle rectOverlayRightTop = new Rectangle(
                rect.Right - NewAbfrageMarkSize.Width / 2, rect.Top - NewAbfrageMarkSize.Height / 2,
                NewAbfrageMarkSize.Width, NewAbfrageMarkSize.Height);
            e.FillPie(new SolidBrush(fillcolor), rectOverlayRightTop, 90.0f, 90.0f);
         }
         if(drawflags == "bottomleft") {
            Rectangle rectOverlayLeftBottom = new Rectangle(
                rect.Left - NewAbfrageMarkSize.Width / 2 - 1, rect.Bottom - NewAbfrageMarkSize.Height / 2,
                NewAbfrageMarkSize.Width, NewAbfrageMarkSize.Height);
            e.FillPie(new SolidBrush(fillcolor), rectOverlayLeftBottom, 270.0f, 90.0f);
         }
         if(drawflags == "bottomright") {
            Rectangle rectOverlayRightBottom = new Rectangle(
                rect.Right - NewAbfrageMarkSize.Width / 2, rect.Bottom - NewAbfrageMarkSize.Height / 2,
                NewAbfrageMarkSize.Width, NewAbfrageMarkSize.Height);
            e.FillPie(new SolidBrush(fillcolor), rectOverlayRightBottom, 180.0f, 90.0f);
         }
         e.SmoothingMode = smoothmode;
      }

      /// <summary>
      /// Swaps a two-part name into "second, first". A comma is preferred as the divider, otherwise
      /// a space: "A B" and "A,B" both become "B, A". Text with no divider, or with more than two
      /// parts such as "A B C", comes back trimmed but unchanged; null throws.
      /// </summary>
      public string swapname(string source)
      {
         source = source.Trim();
         string result = "";
         if(!string.IsNullOrEmpty(source)) {
            string spr = "";
            if(source.IndexOf(",") > -1) spr = ",";
            if(string.IsNullOrEmpty(spr) && source.IndexOf(" ") > -1) spr = " ";
            if(!string.IsNullOrEmpty(spr)) {
               string[] split = source.Split(new char[] { spr[0] });
               if(split.Length == 2) result = (split[1] + ", " + split[0]).Trim();
               else result = source;
            } else result = source;
         } else return source;
         return result;
      }

      /// <summary>
      /// True when either status is -1, -2, -3 or -4; every other value, including 0, counts as no
      /// error.
      /// </summary>
      public bool backuperror(int backupstatus_daily, int backupstatus_weekly)
      {
         bool backupfehler = false;
         bool exit = false;
         switch(backupstatus_daily)
         {
            case -2: backupfehler = true; break;
            case -1: backupfehler = true; break;
            case -3: backupfehler = true; break;
            case -4: backupfehler = true; break;
         }
         switch(backupstatus_weekly)
         {
            case -2: backupfehler = true; break;
            case -1: backupfehler = true; break;
            case -3: backupfehler = true; break;
            case -4: backupfehler = true; break;
         }
         if(backupfehler) { exit = true; }
         return exit;
      }

      /// <summary>
      /// Returns the codec from the decoder list whose FormatID equals format.Guid, or null when
      /// none matches.
      /// </summary>
      public ImageCodecInfo GetEncoder(ImageFormat format)
      {
         ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
         foreach(ImageCodecInfo codec in codecs) {
            if(codec.FormatID == format.Guid) {
               return codec;
            }
         }
         return null;
      }

      /// <summary>
      /// Trims source and removes check_char once from its end if it ends with it: "2,50" becomes
      /// "2,5", and "2,00" only "2,0". When check_char is longer than source, the failing Substring
      /// is swallowed and the trimmed source returned.
      /// </summary>
      public string removelastchar(string source, string check_char = "0")
      {
         source = source.Trim();
         if(string.IsNullOrEmpty(source) || check_char.Length < 1) return source;
         try {
            if(source.Substring(source.Length - (check_char.Length), check_char.Length) == check_char) {
               source = source.Substring(0, source.Length - (check_char.Length));
            }
         } catch {
            ;
         }
         return source;
      }

      /// <summary>
      /// Draws the whole image stretched into a new width × height bitmap with high-quality
      /// settings, keeping the source resolution when it has one. TileFlipXY makes the resampler
      /// mirror edge pixels instead of blending in transparent ones from outside, which would leave
      /// a faint border. Returns null for a null image or on any failure; the caller owns the new
      /// bitmap.
      /// </summary>
      public static Bitmap ResizeImage(Image image, int width, int height)
      {
         if(image == null) return null;
         try {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);
            if(image.HorizontalResolution > 0 && image.VerticalResolution > 0) destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using(Graphics graphics = Graphics.FromImage(destImage)) {
               graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
               graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
               graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
               graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
               graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
               using(var wrapMode = new ImageAttributes()) {
                  wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                  graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
               }
            }
            return destImage;
         } catch { return null; }
         
      }  

      /// <summary>
      /// Lets the user pick a picture, stores a 100 × 200 copy in schueler.schuelerinfo.image and
      /// remembers its folder in database.lastpicturepath for the next dialog. Cancel, a missing
      /// file or a load failure return false and leave the folder unchanged; database must not be
      /// null.
      /// </summary>
      public bool loadschuelerpic(ClassDatabase database, ClassSchueler schueler)
      {
         if(schueler == null) return false;
         OpenFileDialog d = new OpenFileDialog();
         d.Title = "Bilddatei wählen";
         d.Filter = "Bilddateien (*.bmp;*.png;*.jpg;*.jpeg)|*.bmp;*.png;*.jpg;*.jpeg";
         if(!Directory.Exists(database.lastpicturepath)) {
            d.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
         } else {
            d.InitialDirectory = database.lastpicturepath;
         }
         if(d.ShowDialog() != DialogResult.OK) return false;
         if(File.Exists(d.FileName) == false) {
            MessageBox.Show("Die Datei konnte nicht gefunden werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            d.Dispose();
            return false;
         }
         Bitmap originalimage = null;
         try {
            // The file is read into a temporary bitmap and copied, because a bitmap loaded from a
            // file keeps that file locked until it is disposed.
            using(Bitmap temp = new Bitmap(d.FileName)) {
               originalimage = new Bitmap(temp);
            }
         } catch {
            MessageBox.Show("Beim Laden des Bildes ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            d.Dispose();
            return false;
         }
         try {
            schueler.schuelerinfo.image = ResizeImage(originalimage, 100, 200);
         } catch {
            schueler.schuelerinfo.image = null;
            MessageBox.Show("Beim Laden des Bildes ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            d.Dispose();
            return false;
         }
         if(originalimage == null) {
            schueler.schuelerinfo.image = null;
            MessageBox.Show("Beim Laden des Bildes ist ein Fehler aufgetreten.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            d.Dispose();
            return false;
         }
         database.lastpicturepath = Path.GetDirectoryName(d.FileName);
         d.Dispose();
         return true;
      }

      /// <summary>
      /// Looks the name up in the project's resources; a missing name gives null, while a resource
      /// that is not a bitmap makes the cast throw.
      /// </summary>
      public Bitmap getbitmapfromresource(string imgid)
      {
         if(Properties.Resources.ResourceManager.GetObject(imgid) == null) return null;
         return (Bitmap)Properties.Resources.ResourceManager.GetObject(imgid);
      }

      /// <summary>
      /// True when the absolute value of d lies within 100 of the largest decimal magnitude, so
      /// decimal.MinValue, decimal.MaxValue and values next to either all count.
      /// </summary>
      public bool isdecimalminvalue(decimal d)
      {
         decimal m = decimal.MinValue;
         if(Math.Abs(m) - Math.Abs(d) < 100) return true;
         return false;
      }

      /// <summary>
      /// Lists the Windows-1252 code of each character as a decimal number followed by separator,
      /// including after the last one: "ab" gives "97|98|".
      /// </summary>
      public string stringtobytes(string source, string separator = "|")
      {
         if(string.IsNullOrEmpty(source)) return "";
         byte[] ba = System.Text.Encoding.GetEncoding(1252).GetBytes(source);
         string result = "";
         if(ba.Length > 0) {
            foreach(byte b in ba) {
               result = result + b.ToString() + separator;
            }
         }
         return result;
      }

      /// <summary>
      /// Undoes stringtobytes: splits on the first character of separator, skips empty and
      /// non-numeric pieces such as the trailing one, and decodes each number as one Windows-1252
      /// byte, so "97|98|" gives "ab". Numbers below 0 or above 255 are dropped.
      /// </summary>
      public string bytestostring(string source, string separator = "|")
      {
         if(string.IsNullOrEmpty(source)) return "";
         string result = "";
         try {
            string[] list = source.Split(new char[] { separator[0] });
            if(list.Length > 0) {
               int n;
               for(int i = 0; i < list.Length; i++) {
                  if(!string.IsNullOrEmpty(list[i])) {
                     if(int.TryParse(list[i], out n)) {
                        if(n >= 0 && n <= 256) { try { result += System.Text.Encoding.GetEncoding(1252).GetString(new byte[] { Convert.ToByte(n) }); } catch { } }
                     }
                  }
               }
            }
         } catch {
            result = "";
         }
         return result;
      }

      /// <summary>
      /// Writes source to an RTF file and returns its path, or "" if writing fails; without
      /// _filename a new temporary file is used. Plain text is turned into RTF by a RichTextBox,
      /// while text containing "\rtf" in any case is stored in Windows-1252, which load_from_rtf
      /// reads back.
      /// </summary>
      public string save_to_rtf(string source, string _filename = "")
      {
         string tmppath = Path.GetTempFileName();
         if(!string.IsNullOrEmpty(_filename)) tmppath = _filename;
         RichTextBox t = new RichTextBox();
         if(source.IndexOf("\\rtf", System.StringComparison.CurrentCultureIgnoreCase) > -1) t.Rtf = source;
         else t.Text = source;
         try {
            // RTF is written as it is: under Mono each pass through a RichTextBox adds an empty
            // paragraph, so every saving and opening would lengthen the text.
            if(source.IndexOf("\\rtf", System.StringComparison.CurrentCultureIgnoreCase) > -1) File.WriteAllText(tmppath, source, System.Text.Encoding.GetEncoding(1252));
            else t.SaveFile(tmppath, RichTextBoxStreamType.RichText);
         } catch {
            tmppath = "";
         }
         t.Dispose();
         return tmppath;
      }

      /// <summary>
      /// The RTF of a box as it is stored. Under Mono the box writes a character beyond U+00FF as \'
      /// with four hex digits, which RTF reads as two, so it becomes \uN?; and the closing \par it
      /// writes is read back as one more line, so it is left out.
      /// </summary>
      public string getrtf(RichTextBox box)
      {
         string rtf = box.Rtf;
         // On other runtimes the box's RTF needs neither repair and is returned unchanged.
         if(Type.GetType("Mono.Runtime") == null) return rtf;
         int pos = 0;
         foreach(char c in box.Text.Where(z => z > 127)) {
            string hex = "\\'" + ((int)c).ToString("X2");
            pos = rtf.IndexOf(hex, pos, StringComparison.Ordinal);
            if(pos < 0) break;
            if(c > 255) rtf = rtf.Remove(pos, hex.Length).Insert(pos, "\\u" + (int)c + "?");
            // Moves past the backslash and quote so the next search starts beyond this escape.
            pos += 2;
         }
         // Drops the \par right before the final closing brace while the captured white space and
         // brace are kept, so "text\par\r\n}" ends as "text\r\n}".
         return Regex.Replace(rtf, @"\\par(\s*\}\s*)$", "$1");
      }

      /// <summary>
      /// Reads the whole file as Windows-1252, the encoding save_to_rtf stores RTF in; a missing or
      /// unreadable file gives "".
      /// </summary>
      public string load_from_rtf(string filename)
      {
         if(File.Exists(filename) == false) return "";
         string result = "";
         try {
            result = File.ReadAllText(filename, System.Text.Encoding.GetEncoding(1252));
         } catch {
            result = "";
         }
         return result;
      }

      /// <summary>
      /// Returns the bare names, without folder, of the files in dir matching filter; a missing or
      /// unreadable folder gives an empty list.
      /// </summary>
      public List<string> getfilesindir(string dir, string filter = "*.rtf")
      {
         List<string> result = new List<string>();
         try {
            string[] files = Directory.GetFiles(dir, filter);
            for(int a = 0; a < files.Length; a++) result.Add(Path.GetFileName(files[a]));
         } catch {
            result.Clear();
         }
         return result;
      }

      /// <summary>
      /// Same as clonerect.
      /// </summary>
      public Rectangle copyrect(Rectangle source)
      {
         return new Rectangle(source.Left, source.Top, source.Width, source.Height);
      }

      /// <summary>
      /// Strips control characters and trims. Tab, NUL, bell, backspace and vertical tab always go;
      /// line breaks go only with removereturns. A null string throws inside the try and comes back
      /// as null.
      /// </summary>
      public string getcleanstring(string inputstring, bool removereturns = false)
      {
         try
         {
            if(removereturns) { 
               inputstring = inputstring.Replace(System.Environment.NewLine, "");
               inputstring = inputstring.Replace("\n", "");
            }
            inputstring = inputstring.Replace("\t", "");
            inputstring = inputstring.Replace("\0", "");
            inputstring = inputstring.Replace("\a", "");
            inputstring = inputstring.Replace("\b", "");
            inputstring = inputstring.Replace("\v", "");
            // Round-tripping through UTF-8 turns unpaired surrogate halves into U+FFFD replacement
            // characters.
            inputstring = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetBytes(inputstring));
            bool restart = true;
            while (restart && !String.IsNullOrEmpty(inputstring)) {
               //Clean up unusual characters from the input. Characters that cannot be displayed.
               restart = false;
               int i = 0;
               foreach (char b in inputstring)
               {
                  if (i < inputstring.Length) { 
                     if(b < 32 && (removereturns || (b != 13 && b != 10))) {
                        inputstring = inputstring.Remove(i, 1);
                        restart = true;
                        break;
                     }
                     i++;
                  }
               }
            }
            return inputstring.Trim();
         }
         catch { return inputstring; }
      }

      /// <summary>
      /// Creates the folder if needed and reports whether it exists; unlike createdirectory,
      /// exceptions such as those for an invalid path reach the caller.
      /// </summary>
      public bool createpath(string path)
      {
         if(!Directory.Exists(path)) Directory.CreateDirectory(path);
         return Directory.Exists(path);
      }

      /// <summary>
      /// Two-letter German weekday; Sunday, and anything not matched above, gives "SO".
      /// </summary>
      public string getwochentag(DayOfWeek dayofweek)
      {
         if(dayofweek == DayOfWeek.Monday) return "MO";
         if(dayofweek == DayOfWeek.Tuesday) return "DI";
         if(dayofweek == DayOfWeek.Wednesday) return "MI";
         if(dayofweek == DayOfWeek.Thursday) return "DO";
         if(dayofweek == DayOfWeek.Friday) return "FR";
         if(dayofweek == DayOfWeek.Saturday) return "SA";
         return "SO";
      }

      /// <summary>
      /// Finds the largest whole point size, from 50 down, at which maxstring fits inside drawrect
      /// less margin in both width and height. Each step measures with a fresh font and disposes
      /// the old one. At minsize the loop stops even if the text still does not fit, so with
      /// minsize below 50 the result never goes under minsize.
      /// </summary>
      public float getfontsize(string fontname, bool boldfont, string maxstring, Graphics graph, Rectangle drawrect, int margin, int minsize = 8) 
      {
         float nFontSize = 50;
         FontStyle fs = FontStyle.Regular;
         if(boldfont) fs = FontStyle.Bold;
         Font drawfont = new Font(fontname, nFontSize, fs);
         Size NameSize = TextRenderer.MeasureText(graph, maxstring, drawfont);
         while (NameSize.Width >= drawrect.Width - margin || NameSize.Height >= drawrect.Height - margin)
         {
            nFontSize--;
            drawfont.Dispose();
            drawfont = new Font(fontname, nFontSize, fs);
            NameSize = TextRenderer.MeasureText(graph, maxstring, drawfont);
            if(nFontSize <= minsize) { break;}
         }
         drawfont.Dispose();
         return nFontSize;
      }

      /// <summary>
      /// Paints a box with a border and centred, word-wrapped text. With drawgradient rect is
      /// filled from fillcolor to WhiteSmoke at 45 degrees; otherwise Clear paints the whole
      /// surface, not only rect.
      /// </summary>
      public void drawmyrectangle(PaintEventArgs e, Rectangle rect, int linewidth, Color linecolor, Color fillcolor, Font drawfont, Color textcolor, string text, bool drawgradient = true)
      {
         if(drawgradient) {
            System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, fillcolor, Color.WhiteSmoke, 45, false);
            e.Graphics.FillRectangle(myBrush, rect);
         } else {
            e.Graphics.Clear(fillcolor);
         }
         // Width and height less one keep the right and bottom edges of the border inside rect.
         e.Graphics.DrawRectangle(new Pen(linecolor, linewidth), rect.Left, rect.Top, rect.Width - 1, rect.Height - 1);
         // The text area is shifted by linewidth from the left and top and narrowed by the same
         // amount, so the text starts clear of the border.
         Rectangle rectText = new Rectangle(rect.Left + linewidth, rect.Top + linewidth, rect.Width - linewidth, rect.Height - linewidth);
         TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
         TextRenderer.DrawText(e.Graphics, text, drawfont, rectText, textcolor, flags);
      }

      /// <summary>
      /// Returns the RGB complement at full opacity, so (10, 200, 255) becomes (245, 55, 0) and any
      /// alpha is dropped; Transparent is mapped to Black.
      /// </summary>
      public Color InvertColor(Color ColourToInvert)
      {
         if(ColourToInvert == Color.Transparent) return Color.Black;
         try {
            return Color.FromArgb(255 - ColourToInvert.R, 255 - ColourToInvert.G, 255 - ColourToInvert.B);
         } catch {
            return ColourToInvert;
         }
      }

      /// <summary>
      /// Same drawing as the PaintEventArgs overload on any Graphics, with every exception
      /// swallowed.
      /// </summary>
      public void drawmyrectangle(Graphics mygraph, Rectangle rect, int linewidth, Color linecolor, Color fillcolor, Font drawfont, Color textcolor, string text, bool drawgradient = true)
      {
         try {
            if(drawgradient) {
               System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, fillcolor, Color.WhiteSmoke, 45, false);
               mygraph.FillRectangle(myBrush, rect);
            } else {
               mygraph.Clear(fillcolor);
            }
            mygraph.DrawRectangle(new Pen(linecolor, linewidth), rect.Left, rect.Top, rect.Width - 1, rect.Height - 1);
            Rectangle rectText = new Rectangle(rect.Left + linewidth, rect.Top + linewidth, rect.Width - linewidth, rect.Height - linewidth);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            TextRenderer.DrawText(mygraph, text, drawfont, rectText, textcolor, flags);
         } catch { }
      }

      /// <summary>
      /// Enables or disables every item of the strip at once.
      /// </summary>
      public void settoolstrip(ToolStrip toolstrip, bool enable)
      {
         for(int a = 0; a < toolstrip.Items.Count; a++) toolstrip.Items[a].Enabled = enable;
      }

      /// <summary>
      /// Day name for a Monday-based index: 0 is Monday through 5 Saturday, unlike DayOfWeek, where
      /// 0 is Sunday. bshort gives the two-letter form; 6 and every other value give "" either way.
      /// </summary>
      public string inttoday(int i, bool bshort = false)
      {
         if(bshort) {
            if(i == 0) return "MO";
            if(i == 1) return "DI";
            if(i == 2) return "MI";
            if(i == 3) return "DO";
            if(i == 4) return "FR";
            if(i == 5) return "SA";
         }
         if(i == 0) return "Montag";
         if(i == 1) return "Dienstag";
         if(i == 2) return "Mittwoch";
         if(i == 3) return "Donnerstag";
         if(i == 4) return "Freitag";
         if(i == 5) return "Samstag";
         return "";
      }

      /// <summary>
      /// Counts non-overlapping occurrences from how much the text shrinks when they are removed:
      /// "abab" and "ab" give (4 - 0) / 2 = 2, while "aaa" and "aa" give (3 - 1) / 2 = 1. A null or
      /// empty searchfor ends in the catch and yields 0.
      /// </summary>
      public int countsubstring(string source, string searchfor)
      {
         int result = 0;
         try {
            result = (source.Length - source.Replace(searchfor, "").Length) / searchfor.Length;
         } catch {
            result = 0;
         }
         return result;
      }

      /// <summary>
      /// Clears the selection and selects every cell of the first column whose Tag equals colid; no
      /// match leaves nothing selected. Each column checked before the match needs a non-null Tag,
      /// since Tag.Equals is called on it.
      /// </summary>
      public void selectgridviewcolumn(DataGridView GridView, string colid)
      {
         GridView.ClearSelection();
         for(int a = 0; a < GridView.Columns.Count; a++) {
            if(GridView.Columns[a].Tag.Equals(colid)) {
               for(int b = 0; b < GridView.Rows.Count; b++) GridView[a, b].Selected = true;
               break;
            }
         }
      }

      /// <summary>
      /// Returns the lowest selected index, also in multi-selection boxes, or -1 when nothing is
      /// selected.
      /// </summary>
      public int getlistboxselectedidx(ListBox listbox)
      {
         for(int a = 0; a < listbox.Items.Count; a++) {
            if(listbox.GetSelected(a)) return a;
         }
         return -1;
      }

      /// <summary>
      /// Builds an id from the digits of the current UTC tick count plus a random number below
      /// 9999. The digits are read two at a time from the left; a pair up to 35 picks that
      /// character of s, a larger pair picks one character for each of its digits, so "07" adds "H"
      /// and "42" adds "EC". The length varies with the pairs drawn, and a trailing odd digit is
      /// not used.
      /// </summary>
      public string getnewid()
      {
         string s = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890";
         Random rand = new Random();
         string sTicks = Convert.ToString(DateTime.UtcNow.Ticks + rand.Next(9999));
         string sTTicks = "";
         for(int i = 0; i < s.Length; i += 2) {
            if(i + 2 <= sTicks.Length) {
               int k = int.Parse(sTicks.Substring(i, 2));
               if(k > s.Length - 1) {
                  double u = double.Parse(k.ToString().Substring(0, 1));
                  double u2 = double.Parse(k.ToString().Substring(1, 1));
                  sTTicks += s[Convert.ToInt32(u)].ToString();
                  sTTicks += s[Convert.ToInt32(u2)].ToString();
               } else {
                  sTTicks += s[k].ToString();
               }
            }
         }
         return sTTicks;
      }

      /// <summary>
      /// Sets every rendering option to its high-quality choice; unlike ResizeImage, compositing
      /// blends with SourceOver instead of copying.
      /// </summary>
      public void setgraphtohighquality(Graphics mygraph)
      {
         mygraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
         mygraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
         mygraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
         mygraph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
         mygraph.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
         mygraph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      }

      /// <summary>
      /// Like rtftoplaintext, but the "\rtf" test ignores case, nothing is cut and the result is
      /// trimmed; null or empty input is returned as it came.
      /// </summary>
      public string getrtftext(string source)
      {
         if(string.IsNullOrEmpty(source)) return source;
         RichTextBox t = new RichTextBox();
            t.Text = "";
            if(source.ToLower().IndexOf("\\rtf") > -1) t.Rtf = source;
            else t.Text = source;
            return t.Text.Trim();
      }

      /// <summary>
      /// Mouse-enter handler showing a hand cursor on the strip that owns a button, split button,
      /// drop-down button or combo box; other senders are ignored. ToolStripMouseLeave restores the
      /// default cursor, so the two are attached together.
      /// </summary>
      public void ToolStripMouseEnter(object sender, EventArgs e)
      {
         ToolStrip toolstrip = null;
         if(sender is ToolStripButton) toolstrip = ((ToolStripButton)(sender)).Owner;
         if(sender is ToolStripSplitButton) toolstrip = ((ToolStripSplitButton)sender).Owner;
         if(sender is ToolStripDropDownButton) toolstrip = ((ToolStripDropDownButton)sender).Owner;
         if(sender is ToolStripComboBox) toolstrip = ((ToolStripComboBox)sender).Owner;
         if(toolstrip != null) toolstrip.Cursor = Cursors.Hand;
      }

      /// <summary>
      /// Sets the background colour for a TextBox, ComboBox or CheckedListBox sender; any other
      /// sender is left alone.
      /// </summary>
      public void setcontrolcolor(object sender, Color farbe)
      {
         if(sender is TextBox) ((TextBox)(sender)).BackColor = farbe;
         if(sender is ComboBox) ((ComboBox)(sender)).BackColor = farbe;
         if(sender is CheckedListBox) ((CheckedListBox)(sender)).BackColor = farbe;
      }

      public void ToolStripMouseLeave(object sender, EventArgs e)
      {
         ToolStrip toolstrip = null;
         if(sender is ToolStripButton) toolstrip = ((ToolStripButton)(sender)).Owner;
         if(sender is ToolStripSplitButton) toolstrip = ((ToolStripSplitButton)(sender)).Owner;
         if(sender is ToolStripComboBox) toolstrip = ((ToolStripComboBox)sender).Owner;
         if(sender is ToolStripDropDownButton) toolstrip = ((ToolStripDropDownButton)(sender)).Owner;
         if(toolstrip != null) toolstrip.Cursor = Cursors.Default;
      }

      /// <summary>
      /// Returns a new list on every call, so callers may change it freely; lone "-" entries occur
      /// three times among the others.
      /// </summary>
      public List<string> gettextvorlagen(ClassKlasse klasse)
      {
         return new List<string>() { "-entfallen-", "-krank-", "-", 
            "-Klausur-", "-Gruppenarbeit-", 
            "-Stillarbeit-", "-Projektarbeit-", "-", 
            "-Beratung-", "-Tutorenstunde-", "-Kursfahrt-", 
            "-Exkursion-", "-", "-Vertretung-", 
            "-Konferenz-", "-Gespräch-",
            "-schulfrei-", "-SG-", "-AG-", "-IQ-", "-SOL-" };
      }

      /// <summary>
      /// Removes characters from the end, one at a time, until the rest plus "..." fits maxlength
      /// pixels; text that already fits is returned without dots.
      /// </summary>
      public string shortenstring(string s, Font font, int maxlength)
      {
         string result = s;
         if(TextRenderer.MeasureText(s, font).Width > maxlength) {
            while(TextRenderer.MeasureText(result, font).Width > maxlength) {
               s = s.Remove(s.Length - 1);
               result = s + "...";
            }
         }
         return result;
      }

      /// <summary>
      /// Fills an area the size of _bounds, placed at the origin of the surface, with backcolor and
      /// then with a gradient from DarkGray into backcolor.
      /// </summary>
      public void paintline(PaintEventArgs e, Rectangle _bounds, Color backcolor, bool horizontal = true)
      {
         // build the clip bounds
         Rectangle rect = new Rectangle(0, 0, _bounds.Width, _bounds.Height);
         // paint the background
         e.Graphics.FillRectangle(new SolidBrush(backcolor), rect);
         // create the gradient brush
         
            System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(
                rect,
                Color.DarkGray,
                backcolor,
                0.0f, false);
            // For a vertical line the left-to-right brush is replaced by one running top to bottom
            // at 90 degrees.
            if(!horizontal) {
               b = new System.Drawing.Drawing2D.LinearGradientBrush(
                  rect,
                  Color.DarkGray,
                  backcolor,
                  90.0f, false);
            }
            // paint the gradient
            e.Graphics.FillRectangle(b, rect);
         
      }

      /// <summary>
      /// Lists every a from 2 to 999 that divides zahl: the text of the decimal quotient shows no
      /// separator exactly when the division comes out even, using the current culture's currency
      /// separator. For 30, 30 / 4 = 7.5 is skipped and 30 / 5 = 6 kept. A zahl of 0 has every a as
      /// divisor.
      /// </summary>
      private List<int> getteiler(int zahl)
      {
         List<int> teiler = new List<int>();
         decimal result;
         for(int a = 2; a < 1000; a++) {
            result = (decimal)zahl * (decimal)1 / ((decimal)a * (decimal)1);
            if(result.ToString().IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator) == -1) {
               teiler.Add(a);
            }
         }
         return teiler;
      }

      /// <summary>
      /// True when zahl appears in the divisor list of every entry, and so also for an empty list.
      /// </summary>
      private Boolean zahlexistsinlisten(int zahl, List<Zahl> liste, int skipidx)
      {
         for(int a = 0; a < liste.Count; a++) {
            if(liste[a].teiler.IndexOf(zahl) == -1) return false;
         }
         return true;
      }

      /// <summary>
      /// Greatest common divisor of values that must add up to exactly 100; an empty list or
      /// another sum gives 0. zahlen is sorted ascending in place, so the caller sees its list
      /// reordered. The divisors of the largest value are tried from the top and the first found in
      /// every list wins: 50, 30, 20 rejects 50 and 25 and returns 10. When no divisor of at least
      /// 2 is shared, as for 33 and 67, or anything throws, the result is -1.
      /// </summary>
      public int getggt(List<int> zahlen)
      {
         try {
            if(zahlen.Count == 0) return 0;
            int testsum = 0;
            for(int i = 0; i < zahlen.Count; i++) testsum += zahlen[i];
            if(testsum != 100) return 0;
            List<Zahl> zahlenliste = new List<Zahl>();
            zahlen.Sort();
            for(int a = zahlen.Count - 1; a > -1; a--) {
               Zahl z = new Zahl();
               z.zahl = zahlen[a];
               z.teiler = getteiler(z.zahl);
               zahlenliste.Add(z);
            }
            int ggt = -1;
            for(int a = 0; a < zahlenliste.Count; a++) {
               ggt = -1;
               for(int b = zahlenliste[a].teiler.Count - 1; b > -1; b--) {
                  int _ggt = zahlenliste[a].teiler[b];
                  if(zahlexistsinlisten(_ggt, zahlenliste, a)) {
                     ggt = zahlenliste[a].teiler[b];
                     break;
                  }
               }
               if(ggt > -1) return ggt;
            }
            return -1;
         } catch {
            return -1;
         }
      }

      /// <summary>
      /// Returns a new folder name under the system temp path, built with getnewid and without
      /// trailing separator. With autocreate the folder is created after any existing folder of
      /// that name is deleted with its contents; the path is returned even if creation failed, and
      /// only an exception gives "".
      /// </summary>
      public string gettemppath(bool autocreate)
      {
         try {
            string tmp = Path.GetTempPath() + getnewid();
            if(autocreate) createdirectory(tmp, true);
            return tmp;
         } catch {
            return "";
         }
      }

      /// <summary>
      /// Writes a value with a type tag for stringtoobject: "[INT]5", "[BOOL]True", "[COLOR]" plus
      /// an HTML colour, "[DECIMAL]" plus the number in the current culture, "[STRING]" plus the
      /// text. null and unsupported types become "NULL".
      /// </summary>
      public string objecttostring(object obj)
      {
         if(obj == null) return "NULL";
         if(obj is string) return "[STRING]" + (string)obj;
         if(obj is int) return "[INT]" + (int)obj;
         if(obj is bool) return "[BOOL]" + (bool)obj;
         if(obj is Color) return "[COLOR]" + System.Drawing.ColorTranslator.ToHtml((Color)obj);
         if(obj is decimal) return "[DECIMAL]" + (decimal)obj;
         return "NULL";
      }

      /// <summary>
      /// Reads objecttostring's format. Tags are tested in the order string, int, bool, colour,
      /// decimal, wherever they occur, and every copy of the matched tag is removed. Numbers parse
      /// in the current culture, so a decimal written under another culture may fail and yield
      /// null. Colour text that ColorTranslator cannot read throws; an empty one gives null.
      /// </summary>
      public object stringtoobject(string source)
      {
         if(string.IsNullOrEmpty(source) || source.Equals("NULL")) return null;
         if(source.IndexOf("[STRING]") > -1) {
            source = source.Replace("[STRING]", "");
            return source;
         } else if(source.IndexOf("[INT]") > -1) {
            source = source.Replace("[INT]", "");
            int k;
            if(int.TryParse(source, out k)) return k;
            else return null;
         } else if(source.IndexOf("[BOOL]") > -1) {
            source = source.Replace("[BOOL]", "");
            object b;
            try {
               b = System.Convert.ToBoolean(source);
            } catch {
               b = null;
            }
            return b;
         } else if(source.IndexOf("[COLOR]") > -1) {
            source = source.Replace("[COLOR]", "");
            Color farbe = System.Drawing.ColorTranslator.FromHtml(source);
            if(farbe.IsEmpty) return null;
            return farbe;
         } else if(source.IndexOf("[DECIMAL]") > -1) {
            source = source.Replace("[DECIMAL]", "");
            decimal d;
            if(decimal.TryParse(source, out d)) return d;
            else return null;
         } else return null;
      }

      /// <summary>
      /// Encrypts UTF-8 text with TripleDES in ECB mode, which needs no IV, keyed with the 16-byte
      /// MD5 hash of the key text, and returns Base64. Empty input and any failure both give "".
      /// </summary>
      public string Encrypt(string strToEncrypt)
      {
         if(string.IsNullOrEmpty(strToEncrypt)) return "";
         string strKey = "ENCRYPTION_KEY_PLACEHOLDER";
         try {
            TripleDESCryptoServiceProvider objDesCrypto =
                new TripleDESCryptoServiceProvider();
            //de key in een byte array zetten (ASCII)
            MD5CryptoServiceProvider objHashMd5 = new MD5CryptoServiceProvider();
            byte[] byteHash, byteBuff;
            string strTempKey = strKey;
            byteHash = objHashMd5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(strTempKey));
            objDesCrypto.Key = byteHash;
            objDesCrypto.Mode = System.Security.Cryptography.CipherMode.ECB; //andere mogelijkheid is CBC
            byteBuff = System.Text.Encoding.UTF8.GetBytes(strToEncrypt);
            return System.Convert.ToBase64String(objDesCrypto.CreateEncryptor().
                TransformFinalBlock(byteBuff, 0, byteBuff.Length));
         } catch {
            return "";
         }
      }

      /// <summary>
      /// Reverses Encrypt and must keep its key derivation and mode. Invalid Base64, a wrong key or
      /// broken padding all end in "", as empty input does, so callers cannot tell a failure from
      /// an empty original.
      /// </summary>
      public string Decrypt(string strEncrypted)
      {
         if(string.IsNullOrEmpty(strEncrypted)) return "";
         string strKey = "ENCRYPTION_KEY_PLACEHOLDER";
         try { 
            TripleDESCryptoServiceProvider objDesCrypto = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider objHashMd5 = new MD5CryptoServiceProvider();
            byte[] byteHash, byteBuff;
            string strTempKey = strKey;
            byteHash = objHashMd5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(strTempKey));
            objDesCrypto.Key = byteHash;
            objDesCrypto.Mode = System.Security.Cryptography.CipherMode.ECB; //zelfde mode als bij versleutelen!!
            byteBuff = System.Convert.FromBase64String(strEncrypted);
            string strDecrypted = System.Text.Encoding.UTF8.GetString(objDesCrypto.CreateDecryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
            objDesCrypto = null;
            return strDecrypted;
         } catch {
            return "";
         }
      }

      /// <summary>
      /// New list holding the same strings; adding to or removing from either list no longer
      /// affects the other. A null source throws.
      /// </summary>
      public List<string> clonestringlist(List<string> source)
      {
         List<string> result = new List<string>();
         for(int a = 0; a < source.Count; a++) {
            result.Add(source[a]);
         }
         return result;
      }

      /// <summary>
      /// Saves the image as a new Bitmap in the given format and returns the bytes as Base64, which
      /// ImageFromBase64String reverses. A null image or a failed save gives "".
      /// </summary>
      public string ImageToBase64String(Image image, ImageFormat format)
      {
         if(image == null) return "";
         try {
            using(MemoryStream ms = new MemoryStream()) {
               Bitmap b = new Bitmap(image);
               b.Save(ms, format);
               return Convert.ToBase64String(ms.ToArray());
            }
         } catch {
            return "";
         }
      }

      /// <summary>
      /// Moves the date to the Thursday of its Monday-based week, counting Sunday as day 7: a
      /// Monday moves forward 3 days, a Sunday back 3. An ISO week belongs to the year of its
      /// Thursday, so the FirstFourDayWeek week of that Thursday is the ISO 8601 week number, also
      /// around the turn of the year.
      /// </summary>
      public int WeekOfYearISO8601(DateTime date)
      {
         int day = (int)System.Globalization.CultureInfo.CurrentCulture.Calendar.GetDayOfWeek(date);
         return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date.AddDays(4 - (day == 0 ? 7 : day)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
      }

      /// <summary>
      /// Decodes Base64 into an image; null or empty text and undecodable data give null. The
      /// MemoryStream is left open, because an image read from a stream needs it for as long as the
      /// image lives.
      /// </summary>
      public Image ImageFromBase64String(string base64)
      {
         if(string.IsNullOrEmpty(base64)) return null;
         try {
            byte[] bytes = Convert.FromBase64String(base64);
            return Image.FromStream(new MemoryStream(bytes));
         } catch {
            return null;
         }
      }

      /// <summary>
      /// Writes left, top, width and height joined by sepchar: (1, 2, 30, 40) becomes "1|2|30|40".
      /// </summary>
      public string recttostring(Rectangle rect, string sepchar = "|")
      {
         return rect.Left.ToString() + sepchar + rect.Top.ToString() + sepchar + rect.Width.ToString() + sepchar + rect.Height.ToString();
      }

      /// <summary>
      /// Reverses recttostring using only the first character of sepchar. Fewer than four parts
      /// give an empty rectangle, a part that does not parse counts as 0, and parts beyond the
      /// fourth are ignored.
      /// </summary>
      public Rectangle stringtorect(string s, string sepchar = "|")
      {
         if(string.IsNullOrEmpty(s)) return new Rectangle(0, 0, 0, 0);
         string[] rectstring = s.Split(new char[] { sepchar[0] });
         if(rectstring.Length < 4) return new Rectangle(0, 0, 0, 0);
         int x1 = 0, x2 = 0, x3 = 0, x4 = 0;
         if(!int.TryParse(rectstring[0], out x1)) x1 = 0;
         if(!int.TryParse(rectstring[1], out x2)) x2 = 0;
         if(!int.TryParse(rectstring[2], out x3)) x3 = 0;
         if(!int.TryParse(rectstring[3], out x4)) x4 = 0;
         return new Rectangle(x1, x2, x3, x4);
      }

      /// <summary>
      /// Writes "X|Y", read back by pointfromtring.
      /// </summary>
      public string pointtostring(Point p, string sepchar = "|")
      {
         return p.X.ToString() + sepchar + p.Y.ToString();
      }

      /// <summary>
      /// Unlike the other readers this one has no guard: a missing part, text that is not a number
      /// or a value outside the Int16 range throws.
      /// </summary>
      public Point pointfromtring(string source, string sepchar = "|")
      {
         string[] splitpoint = source.Split(new char[] { sepchar[0] });
         return new Point(Convert.ToInt16(splitpoint[0]), Convert.ToInt16(splitpoint[1]));
      }

      /// <summary>
      /// Writes "Width|Height", read back by stringtosize.
      /// </summary>
      public string sizetostring(Size s, string sepchar = "|")
      {
         return s.Width.ToString() + sepchar + s.Height.ToString();
      }

      /// <summary>
      /// A part that does not parse counts as 0, but text with a single part, such as "4", fails on
      /// the missing second part and gives (0, 0) from the catch.
      /// </summary>
      public Size stringtosize(string s, string sepchar = "|")
      {
         if(string.IsNullOrEmpty(s)) return new Size(0, 0);
         try {
            string[] result = s.Split(new char[] { sepchar[0] });
            int width = 0, height = 0;
            if(!int.TryParse(result[0], out width)) width = 0;
            if(!int.TryParse(result[1], out height)) height = 0;
            return new Size(width, height);
         } catch { return new Size(0, 0); }
      }

      /// <summary>
      /// Keeps only parts that parse as integers, so "1||x|3" gives [1, 3].
      /// </summary>
      public List<int> stringtointlist(string s, string sepchar = "|")
      {
         List<int> result = new List<int>();
         if(string.IsNullOrEmpty(s)) return result;
         string[] items = s.Split(new char[] { sepchar[0] });
         if(items.Length == 0) return result;
         int k;
         for(int a = 0; a < items.Length; a++) {
            k = 0;
            if(int.TryParse(items[a], out k)) result.Add(k);
         }
         return result;
      }

      /// <summary>
      /// Splits on the first character of sepchar, keeping empty parts. With encodefromord each
      /// part is read as comma-separated character codes, as stringlisttostring writes them:
      /// "97,98," becomes "ab", and empty or non-numeric codes are skipped.
      /// </summary>
      public List<string> stringtostringlist(string s, string sepchar = "|", bool encodefromord = false)
      {
         List<string> result = new List<string>();
         if(string.IsNullOrEmpty(s)) return result;
         try {
            string[] items = s.Split(new char[] { sepchar[0] });
            if(items.Length == 0) return result;
            string[] _items;
            int tmp;
            for(int a = 0; a < items.Length; a++) {
               if(encodefromord) {
                  _items = items[a].Split(new char[] { ',' });
                  items[a] = "";
                  for(int b = 0; b < _items.Length; b++) {
                     if(!string.IsNullOrEmpty(_items[b]) && int.TryParse(_items[b], out tmp)) {
                        items[a] += ((char)tmp).ToString();
                     }
                  }
               }
               result.Add(items[a]);
            }
            return result;
         } catch {
            return new List<string>();
         }
      }

      /// <summary>
      /// Joins the numbers with sepchar, none after the last; an empty list gives "".
      /// </summary>
      public string intlisttostring(List<int> liste, string sepchar = "|")
      {
         if(liste.Count == 0) return "";
         string result = "";
         for(int a = 0; a < liste.Count; a++) {
            result += liste[a].ToString();
            if(a < liste.Count - 1) result += sepchar;
         }
         return result;
      }

      /// <summary>
      /// Joins the strings with sepchar, none after the last. With saveordnumberonly each string is
      /// written as its character codes, each followed by a comma, so "a|b" becomes "97,124,98,",
      /// and a string holding '|' survives being joined with '|' and split again by
      /// stringtostringlist.
      /// </summary>
      public string stringlisttostring(List<string> liste, string sepchar = "|", bool saveordnumberonly = false)
      {
         if(liste.Count == 0) return "";
         string result = "";
         string tmp;
         for(int a = 0; a < liste.Count; a++) {
            tmp = liste[a];
            if(saveordnumberonly) {
               tmp = "";
               for(int b = 0; b < liste[a].Length; b++) {
                  tmp += ((int)liste[a][b]).ToString() + ",";
               }
            }
            result += tmp;
            if(a < liste.Count - 1) result += sepchar;
         }
         return result;
      }

      /// <summary>
      /// Deletes a folder tree and reports whether dirname is gone. Each file is first set to
      /// Normal attributes so read-only files can be deleted. Errors are swallowed, so a missing
      /// folder reports true and a partly deleted tree false.
      /// </summary>
      public bool deletedirectory(string dirname)
      {
         try {
            DirectoryInfo directory = new DirectoryInfo(dirname);

            foreach(FileInfo file in directory.GetFiles()) {
               File.SetAttributes(file.FullName, FileAttributes.Normal);
               file.Delete();
            }
            foreach(DirectoryInfo subdirectory in directory.GetDirectories()) {
               this.deletedirectory(subdirectory.FullName);
               // The recursive call normally removes the subfolder already; this deletes it only
               // if it is still there.
               if(Directory.Exists(subdirectory.FullName)) subdirectory.Delete();
            }
            Directory.Delete(dirname);
         } catch { }
         return !Directory.Exists(dirname);
      }

      /// <summary>
      /// Expands one of four %...% placeholders into its special folder. They are checked in a
      /// fixed order and only the first one present is replaced; a path without '%' is returned as
      /// it is.
      /// </summary>
      public string getabsolutepath(string path)
      {
         if(path.IndexOf("%", System.StringComparison.InvariantCultureIgnoreCase) > -1) {
            if(path.IndexOf("%MyDocuments%", System.StringComparison.InvariantCultureIgnoreCase) > -1) return path.Replace("%MyDocuments%", System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            if(path.IndexOf("%LocalApplicationData%", System.StringComparison.InvariantCultureIgnoreCase) > -1) return path.Replace("%LocalApplicationData%", System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            if(path.IndexOf("%CommonDocuments%", System.StringComparison.InvariantCultureIgnoreCase) > -1) return path.Replace("%CommonDocuments%", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments));
            if(path.IndexOf("%DesktopDirectory%", System.StringComparison.InvariantCultureIgnoreCase) > -1) return path.Replace("%DesktopDirectory%", System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            return path;
         }
         return path;
      }
      
      /// <summary>
      /// Renders the chart as a BMP into memory, reads it back as a bitmap and hands it to the
      /// clipboard; any failure gives false.
      /// </summary>
      public bool copycharttoclipboard(Chart chart)
      {
         try {
            using(MemoryStream memory = new MemoryStream()) {
               chart.SaveImage(memory, ChartImageFormat.Bmp);
               Bitmap mybitmap = new Bitmap((System.IO.Stream)memory);
               // A copy of its own, which Mono's clipboard still has when it is pasted.
               Clipboard.SetImage(new Bitmap(mybitmap));
               mybitmap.Dispose();
            }
            return true;
         } catch {
            return false;
         }
      }

      /// <summary>
      /// Renders the chart to a new bitmap that the caller owns, or null on failure.
      /// </summary>
      public Bitmap copycharttobitmap(Chart chart)
      {
         Bitmap result = null;
         try {
            using(MemoryStream memory = new MemoryStream()) {
               chart.SaveImage(memory, ChartImageFormat.Bmp);
               // A copy of its own: a bitmap read from a stream needs the stream as long as it lives.
               using(Bitmap streambitmap = new Bitmap((System.IO.Stream)memory)) result = new Bitmap(streambitmap);
            }
            return result;
         } catch {
            return null;
         }
      }

      /// <summary>
      /// Creates dirname, first deleting an existing folder with its whole contents when
      /// deletefirst is set. Returns whether the folder exists afterwards; null, empty or any error
      /// gives false.
      /// </summary>
      public bool createdirectory(string dirname, bool deletefirst)
      {
         if(string.IsNullOrEmpty(dirname)) return false;
         try {
            if(Directory.Exists(dirname)) {
               if(deletefirst) Directory.Delete(dirname, true);
            }
            Directory.CreateDirectory(dirname);
         } catch {
            return false;
         }
         return Directory.Exists(dirname);
      }

      /// <summary>
      /// Tests that a file can be created at filename by creating its folder, then an empty file,
      /// then deleting it again. An existing file at that path is deleted as part of the test. A
      /// bare file name has no folder part, which makes CreateDirectory throw and the result false.
      /// </summary>
      public bool testfilecreate(string filename)
      {
         if(string.IsNullOrEmpty(filename)) return false;
         try {
            Directory.CreateDirectory(Path.GetDirectoryName(filename));
            if(!Directory.Exists(Path.GetDirectoryName(filename))) return false;
            if(File.Exists(filename)) File.Delete(filename);
            if(File.Exists(filename)) return false;
            File.Create(filename).Close();
            if(!File.Exists(filename)) return false;
            File.Delete(filename);
         } catch {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Moves the birthday into start's year, or the following year if it would fall before start,
      /// and checks that this anniversary lies between start and end and that the birth is not
      /// after end. For a range from late in one year to early in the next, an early-year birthday
      /// first lands before start, moves a year on and is then checked against end. AddYears moves
      /// a leap-day birthday to the day before in other years.
      /// </summary>
      public bool IsBirthDayInRange(DateTime birthday, DateTime start, DateTime end)
      {
         DateTime testBirthDay = birthday.AddYears(start.Year - birthday.Year);
         if(testBirthDay < start) {
            testBirthDay = testBirthDay.AddYears(1);
         }
         return (birthday <= end) && (testBirthDay >= start) && (testBirthDay <= end);
      }

      /// <summary>
      /// Sums the widths of all columns, hidden ones included, and falls back to the client width
      /// when the sum is 0; the height is always the client height.
      /// </summary>
      public Size getgridviewsize(DataGridView GridView)
      {
         int totalwidth = 0;
         for(int a = 0; a < GridView.Columns.Count; a++) totalwidth += GridView.Columns[a].Width;
         if(totalwidth == 0) totalwidth = GridView.ClientSize.Width;
         return new Size(totalwidth, GridView.ClientSize.Height);
      }

      /// <summary>
      /// Searches the default printer's paper sizes for one whose kind or paper name equals Name,
      /// ignoring case, so "a4" finds kind A4; returns null when none matches.
      /// </summary>
      public PaperSize GetPaperSize(string Name)
      {
         PaperSize result = null;
         Name = Name.ToUpper();
         PrinterSettings printersettings = new PrinterSettings();
         foreach(PaperSize paperSize in printersettings.PaperSizes) {
            if(paperSize.Kind.ToString().ToUpper() == Name || paperSize.PaperName.ToUpper() == Name) {
               result = paperSize;
               break;
            }
         }
         return result;
      }

      /// <summary>
      /// Converts with the device's DPI in the chosen direction at 2.54 cm per inch and truncates:
      /// 1 cm at 96 DPI is 37.8 and gives 37.
      /// </summary>
      public int CentimeterToPixel(double centimeter, Graphics g, bool horizontal)
      {
         double pixel = 0;
         if(horizontal) pixel = centimeter * g.DpiX / 2.54d;
         else pixel = centimeter * g.DpiY / 2.54d;
         return (int)pixel;
      }

      /// <summary>
      /// Portrait returns original as it is; landscape swaps width and height, so 827 × 1169
      /// hundredths of an inch becomes 1169 × 827.
      /// </summary>
      public PaperSize setlandscapepapersize(bool landscape, PaperSize original)
      {
         if(!landscape) return original;
         // A custom copy: only a custom size may change its width and height, and the original stays as it is.
         PaperSize result = new PaperSize(original.PaperName, original.Width, original.Height);
         int tmp = result.Width;
         result.Width = result.Height;
         result.Height = tmp;
         return result;
      }

      /// <summary>
      /// Returns a grey copy of the bitmap: every output channel becomes 0.3 R + 0.59 G + 0.11 B
      /// and alpha is kept, so pure red turns into a grey of about 76. On failure original itself
      /// is returned, so a caller must check whether both are the same object before disposing
      /// them.
      /// </summary>
      public Bitmap MakeGrayscale3(Bitmap original)
      {
         try {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(
               new float[][] 
  {
     new float[] {.3f, .3f, .3f, 0, 0},
     new float[] {.59f, .59f, .59f, 0, 0},
     new float[] {.11f, .11f, .11f, 0, 0},
     new float[] {0, 0, 0, 1, 0},
     new float[] {0, 0, 0, 0, 1}
  });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();
            return newBitmap;
         } 
         catch { return original; }
      }

      /// <summary>
      /// Stretches the bitmap into width × height with the default quality settings; on failure the
      /// source bitmap itself is returned.
      /// </summary>
      public Bitmap ResizeBitmap(Bitmap sourceBMP, int width, int height)
      {
         try {
            Bitmap result = new Bitmap(width, height);
            using(Graphics g = Graphics.FromImage(result))
               g.DrawImage(sourceBMP, 0, 0, width, height);
            return result;
         } catch { return sourceBMP; }
      }

      /// <summary>
      /// Sizes the buttons in each FlowLayoutPanel that is a direct child of panel; panels nested
      /// deeper are not visited.
      /// </summary>
      public void setflowpanelcontrols(FlowLayoutPanel panel)
      {
         if(panel == null) return;
         for(int a = 0; a < panel.Controls.Count; a++) {
            if(panel.Controls[a] is FlowLayoutPanel) setflowpanelsize((FlowLayoutPanel)panel.Controls[a]);
         }
      }

      /// <summary>
      /// Case-insensitive match against the names of the installed printers.
      /// </summary>
      public bool validprinter(string printername)
      {
         foreach(string printer in PrinterSettings.InstalledPrinters) {
            if(String.Compare(printer, printername, true) == 0) return true;
         }
         return false;
      }

      /// <summary>
      /// Opens a folder or web address with the program the system has for it. Mono's shell
      /// start finds no such program on Linux, so there xdg-open is started with it.
      /// </summary>
      public void shellopen(string path)
      {
         // The path is wrapped in quotes so that a path with spaces reaches xdg-open as one
         // argument.
         if(Type.GetType("Mono.Runtime") != null) System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
         else System.Diagnostics.Process.Start(path);
      }

      /// <summary>
      /// Caps each Button's maximum size at the width of the panel's ToolStrip, the last one if
      /// there are several and at least 40 pixels, and at twice the height of one line of the
      /// button's text. Without a strip and with a 15-pixel line the cap is 40 × 30.
      /// </summary>
      private void setflowpanelsize(FlowLayoutPanel panel)
      {
         int toolstripwidth = 0;
         int toolstripheight = 0;
         for(int a = 0; a < panel.Controls.Count; a++) {
            if(panel.Controls[a] is ToolStrip) {
               toolstripwidth = ((ToolStrip)panel.Controls[a]).Width;
               toolstripheight = ((ToolStrip)panel.Controls[a]).Height;
            }
         }
         if(toolstripwidth < 40) toolstripwidth = 40;
         for(int a = 0; a < panel.Controls.Count; a++) {
            if(panel.Controls[a] is Button) {
               toolstripheight = TextRenderer.MeasureText(((Button)panel.Controls[a]).Text, ((Button)panel.Controls[a]).Font).Height;
               ((Button)panel.Controls[a]).MaximumSize = new Size(toolstripwidth, (toolstripheight * 2));
            }
         }
      }

      /// <summary>
      /// Sharpens a copy of the image with a 5 × 5 kernel and returns it; on failure the input
      /// itself comes back. The copy is locked as 24-bit RGB, so each pixel is three bytes in blue,
      /// green, red order and rows lie Stride bytes apart.
      /// </summary>
      public Bitmap Sharpen(System.Drawing.Bitmap image)
      {
         try
         {
            Bitmap processedBitmap = (Bitmap)image.Clone();

            int width = image.Width;
            int height = image.Height;

            double[,] filterMatrix =
            {
                { -1,  -1,  -1,  -1, -1},
                { -1,   2,   2,   2, -1},
                { -1,   2,  16,   2, -1},
                { -1,   2,   2,   2, -1},
                { -1,  -1,  -1,  -1, -1}
            };

            double bias = 0;
            // The kernel weights add up to 16 (sixteen of -1, eight of 2 and the centre 16), so
            // the factor 1/16 keeps flat areas unchanged: a plain grey of 100 sums to 1600 and
            // comes back as 100.
            double factor = 0.0625;
            Color[,] resultPixels = new Color[image.Width, image.Height];
            //lock the original bitmap in system memory (ReadWrite)
            //also define pixel format explitly.
            BitmapData bitmapData = processedBitmap.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite,
                PixelFormat.Format24bppRgb);
            //get the number of bytes required to describe all of the pixel data
            int bitmapDataBytes = bitmapData.Stride * bitmapData.Height;
            byte[] colors = new byte[bitmapDataBytes];
            Marshal.Copy(bitmapData.Scan0,colors, 0,bitmapDataBytes);
            int j;
            for (int x = 0; x < width; x++)
            {
               for (int y = 0; y < height; y++)
               {
                  double blue = 0.0;
                  double green = 0.0;
                  double red = 0.0;
                  for (int m = 0; m < 5; m++)
                  {
                     for (int k = 0; k < 5; k++)
                     {
                        // Neighbours wrap around the edges, so for x = 0 the leftmost kernel
                        // column reads pixel column width - 2 and edge pixels mix with the
                        // opposite side.
                        int idx = (x - 2 + m + width) % width;
                        j = ((y - 2 + k + height) % height) * bitmapData.Stride + 3 * idx;
                        red += colors[j + 2] * filterMatrix[m, k];
                        green += colors[j + 1] * filterMatrix[m, k];
                        blue += colors[j] * filterMatrix[m, k];
                     }
                     // Each channel is clamped to 0 to 255 before it becomes a colour.
                     int R = Math.Min(Math.Max((int)(factor * red + bias), 0), 255);
                     int G = Math.Min(Math.Max((int)(factor * green + bias), 0), 255);
                     int B = Math.Min(Math.Max((int)(factor * blue + bias), 0), 255);
                     resultPixels[x, y] = Color.FromArgb(R, G, B);
                  }
               }
            }

            // Results are kept in a separate array and written back only now, so every pixel is
            // filtered from the original values and not from neighbours already sharpened.
            for (int xx = 0; xx < width; xx++)
            {
               for (int yy = 0; yy < height; yy++)
               {
                  j = yy * bitmapData.Stride + 3 * xx;
                  colors[j + 2] = resultPixels[xx, yy].R;
                  colors[j + 1] = resultPixels[xx, yy].G;
                  colors[j] = resultPixels[xx, yy].B;
               }
            }
            Marshal.Copy(colors, 0,bitmapData.Scan0, bitmapDataBytes);
            processedBitmap.UnlockBits(bitmapData);
            return processedBitmap;
         }
         catch { return image; }
      }
   }
}
