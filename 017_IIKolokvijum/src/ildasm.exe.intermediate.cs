namespace IIKolokvijum
{
    using System;
    
    public partial class App : System.Windows.Application
    {
    }
}

namespace IIKolokvijum.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        /// <summary>
        /// Synchronized wraps the instance so that settings access from several threads is
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(Settings.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}

namespace IIKolokvijum.Properties
{


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The ResourceManager is created lazily on first access and then reused.
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IIKolokvijum.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // A null culture makes resource lookups use the current UI culture.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}

namespace IIKolokvijum
{

    public partial class MainWindow : System.Windows.Window
    {
        
        private BinarnoStablo<Student> stablo;
        
        private System.Collections.Generic.List<Student> lista;

        public MainWindow()
        {
            this.InitializeComponent();
            // This is the default maximum for the half-points filter; it can be edited before
            // filtering.
            this.txtMax.Text = "15";
            this.stablo = new BinarnoStablo<Student>();
            this.lista = new System.Collections.Generic.List<Student>();
        }

        private void btnDodaj_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Student student = null;
            try
            {
                int index = int.Parse(this.txtIndex.Text);
                int upis = int.Parse(this.txtGodina.Text);
                // With no date picked, .Value throws InvalidOperationException, which ends in the
                // same "invalid input" message.
                System.DateTime selectedDate = this.dpDatum.SelectedDate.Value;
                double brojPoena = double.Parse(this.txtPoeni.Text);
                student = new Student(index, upis, this.txtIme.Text, selectedDate);
                student.BrojPoena = brojPoena;
                // The student is inserted into the tree before the list. If parsing or the insert
                // throws, the list and the display stay unchanged.
                this.stablo.Dodaj(student);
                this.lista.Add(student);
                // The display is rebuilt from the list, so it shows every student in insertion
                // order, not in tree order.
                this.lbPrikaz.Items.Clear();
                foreach (Student item in this.lista)
                {
                    this.lbPrikaz.Items.Add(item.ToString());
                }
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("Nepravilan unos");
            }
        }

        private void btnPrikaz_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                int redniBR = int.Parse(this.txtRedni.Text);
                Student student = this.stablo[redniBR];
                this.lblInforamcija.Content = student.ToString();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("Nema po zadatom kriterijumu");
            }
        }

        private void btnPrikaz2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.lbKriterijum.Items.Clear();
                System.Collections.Generic.List<Student> listaStudenata = null;
                listaStudenata = this.stablo.lista();
                // The maximum is parsed as an integer, so "15.5" throws and the catch shows the
                // parse message. It is then halved as a double: a maximum of 15 gives a threshold
                // of 7.5.
                double brojPoena = System.Int32.Parse(this.txtMax.Text);
                double polovinaPoena = brojPoena / 2;
                // This student holds only the threshold points. CompareTo orders by points alone,
                // so CompareTo == 1 means strictly more than half: with a maximum of 15, 7.5
                // points is excluded and 8 is included.
                Student student = new Student();
                student.BrojPoena = polovinaPoena;
                // Only the Year of these two dates is read later. "1/1/..." gives the same year
                // whether the culture reads day first or month first.
                System.DateTime datumRodjenja = System.DateTime.Parse("1/1/1991");
                System.DateTime datumRodjenja2 = System.DateTime.Parse("1/1/1992");
                if (cbKriterijum.SelectedIndex == 0)
                {
                    if (listaStudenata != null)
                    {
                        foreach (Student a in listaStudenata)
                        {
                            if (a.CompareTo(student) == 1)
                            {
                                this.lbKriterijum.Items.Add(a);
                            }
                        }
                    }
                    else
                        System.Windows.MessageBox.Show("Nema studenata u stablu");
                }
                else if (this.cbKriterijum.SelectedIndex == 1)
                {
                    if (listaStudenata != null)
                    {
                        foreach (Student a in listaStudenata)
                        {
                            if (a.CompareTo(student) == 1 && (a.DatumRodjenja.Year.Equals(datumRodjenja.Year) || a.DatumRodjenja.Year.Equals(datumRodjenja2.Year)))
                            {
                                this.lbKriterijum.Items.Add(a);
                            }
                        }
                    }
                    else
                        System.Windows.MessageBox.Show("Nemaju studenta u stablu");
                }
            }
            catch (System.Exception err)
            {
                // Shows the raw exception text, for example the parse error from a non-integer
                // maximum.
                System.Windows.MessageBox.Show(err.Message);
            }
        }
    }
}

namespace IIKolokvijum
{
    using System;
    using System.Collections.Generic;

    public class Cvor<T> 
    {
        private T vrednost;

        public Cvor<T> levo;

        public Cvor<T> desno;
        
        /// <summary>
        /// The setter is private, so a node's value is fixed once it is constructed. The levo and
        /// desno links stay public so the tree can attach children directly.
        /// </summary>
        public T Vrednost {
            get {
                return this.vrednost;
            }
            private set {
                this.vrednost = value;
            }
        }

        public Cvor(T item)
        {
            vrednost = item;
            Vrednost = item;
            levo = null;
            desno = null;
        }
    }


    /// <summary>
    /// The IComparable&lt;T&gt; constraint is what lets Dodaj call CompareTo on stored values.
    /// </summary>
    internal class BinarnoStablo<T> where T : System.IComparable<T>
    {

        private Cvor<T> glava = null;

        private Cvor<T> pom;

        private Cvor<T> pom2;

        private int br = 0;

        public void Dodaj(T item)
        {
            if (glava == null)
            {
                glava = new Cvor<T>(item);
            }
            else
            {
                if (br == 0)
                {
                    pom = glava;
                    pom2 = new Cvor<T>(item);
                }
                br++;
                if (pom.Vrednost.CompareTo(pom2.Vrednost) == 1)
                {
                    if (pom.levo == null)
                    {
                        pom.levo = pom2;
                        br = 0;
                    }

                    else
                    {
                        pom = pom.levo;
                        Dodaj(item);
                    }
                }
                else
                {
                    if (pom.desno == null)
                    {
                        pom.desno = pom2;
                        br = 0;
                    }
                    else
                    {
                        pom = pom.desno;
                        Dodaj(item);
                    }
                }

            }
        }

        /// <summary>
        /// Read-only positional access. n is a zero-based index into the values collected by
        /// VrednostIzListe.
        /// </summary>
        public T this[int n]
        {
            get
            {
                return this.VrednostIzListe(n);
            }
        }

        private T VrednostIzListe(int n)
        {
            // The same walk as lista(), highest points first; an empty tree makes it throw.
            List<T> list = lista();
            // For Student, default(T) is null, so the caller's ToString throws and its catch shows
            // the "none" message.
            T red = default(T);
            int i = 0;
            foreach (T stud in list)
            {
                // The loop keeps going after a match but returns the element at zero-based
                // position n. A negative n, or one past the collected values, leaves red at
                // default(T).
                if (i == n) red = stud;
                i++;
            }
            return red;
        }

        public List<T> lista()
        {
            if (glava == null) throw new Exception("Nema vrednost");
            List<T> lista = new List<T>();
            obidji(glava, lista);
            return lista;
        }

        // Right, node, left: the whole tree, highest points first, without moving glava.
        private void obidji(Cvor<T> cvor, List<T> lista)
        {
            if (cvor == null) return;
            obidji(cvor.desno, lista);
            lista.Add(cvor.Vrednost);
            obidji(cvor.levo, lista);
        }
    }

    class Student : IComparable<Student>, IEquatable<Student>
    {
        protected int index;
        protected int godinaUpisa;
        protected string imeIPrezime;
        protected DateTime datumRodjenja;
        protected double brojPoena;
        public int Index
        {
            get { return index; }
        }
        public int GodinaUpisa
        {
            get { return godinaUpisa; }
        }
        public string ImeIPrezime
        {
            get { return imeIPrezime; }
        }
        public DateTime DatumRodjenja
        {
            get { return datumRodjenja; }
        }
        public double BrojPoena
        {
            get { return brojPoena; }
            set { brojPoena = value; }
        }
        public Student(int index, int godina, string ime, DateTime datum)
        {
            this.index = index;
            godinaUpisa = godina;
            imeIPrezime = ime;
            datumRodjenja = datum;
        }

        public Student() { }

        public bool Equals(Student other)
        {
            if (base.Equals(other)) return true;
            else return false;
        }
        /// <summary>
        /// Returns exactly 1, 0 or -1, ordering by points only. Callers test for == 1 and == -1, so
        /// returning any other magnitude would make them skip the student.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (this.brojPoena == other.brojPoena) return 0;
            if (this.brojPoena > other.brojPoena) return 1;
            else return -1;
        }
        public override string ToString()
        {
            // The birth date is formatted with the current culture and includes its time part.
            return imeIPrezime + ": " + datumRodjenja + ", " + index + "/" + godinaUpisa + ", " + brojPoena;
        }
    }


    public delegate bool Funkcija();
    public delegate bool Selektuj<T>(T item);
    
}
