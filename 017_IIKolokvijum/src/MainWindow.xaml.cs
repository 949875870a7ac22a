/*
 * Window that reads students from text boxes and stores each one twice: in a BinarnoStablo ranked
 * by points and in a list kept in entry order. The add handler refreshes the entry-order listing.
 * The position handler shows one student by rank through the tree's indexer. The criterion handler
 * filters the ranked list against half the maximum points in txtMax. Each handler catches every
 * exception and reports it in a message box.
 */
namespace IIKolokvijum
{

    public partial class MainWindow : System.Windows.Window
    {
        
        private BinarnoStablo<Student> stablo;
        
        /// <summary>
        /// Entry order, which lbPrikaz shows; the tree gives rank order instead.
        /// </summary>
        private System.Collections.Generic.List<Student> lista;

        public MainWindow()
        {
            this.InitializeComponent();
            // Default maximum, so the criterion threshold starts at 7.5.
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
                int godinaUpisa = int.Parse(this.txtGodina.Text);
                // Value throws when no date is picked, which lands in the catch just like a bad
                // number.
                System.DateTime selectedDate = this.dpDatum.SelectedDate.Value;
                double brojPoena = double.Parse(this.txtPoeni.Text);
                student = new Student(index, godinaUpisa, this.txtIme.Text, selectedDate);
                student.BrojPoena = brojPoena;
                // Any parse failure stops before this line, so neither the tree nor the list ever
                // gets a partly built entry.
                this.stablo.Dodaj(student);
                this.lista.Add(student);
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
                int redniBroj = int.Parse(this.txtRedni.Text);
                // The rank is zero-based. An out-of-range number makes the indexer return null,
                // and the ToString on the next line then throws into the catch.
                Student student = this.stablo[redniBroj];
                this.lblInformacija.Content = student.ToString();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("Nema po zadatom kriterijumu");
            }
        }

        private void btnPrikaziKriterijum_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.lbKriterijum.Items.Clear();
                System.Collections.Generic.List<Student> listaStudenata = this.stablo.lista();
                // Parsed as a whole number, so an entry like 15.5 throws and its message is shown.
                double brojPoena = System.Int32.Parse(this.txtMax.Text);
                double polovinaPoena = brojPoena / 2;
                // Probe that carries only a point value, which is all Student.CompareTo looks at.
                Student student = new Student();
                student.BrojPoena = polovinaPoena;
                // Only the Year of these two dates is used below, so the culture's day/month order
                // does not change the result.
                System.DateTime datumRodjenja = System.DateTime.Parse("1/1/1991");
                System.DateTime datumRodjenja2 = System.DateTime.Parse("1/1/1992");
                // A SelectedIndex other than 0 or 1 leaves the box cleared and empty.
                if (cbKriterijum.SelectedIndex == 0)
                {
                    if (listaStudenata != null)
                    {
                        foreach (Student a in listaStudenata)
                        {
                            // 1 means strictly more points than the probe: with a maximum of 15, 8
                            // passes and 7.5 does not. The ListBox shows each added Student
                            // through its ToString.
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
                            // Same points test, plus a birth year of 1991 or 1992.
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
                System.Windows.MessageBox.Show(err.Message);
            }
        }
    }
}
