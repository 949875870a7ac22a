/*
 * Window code that reads student data from text boxes into a BinarnoStablo<Student> and shows it
 * in two list boxes and a label. Adding a student parses every input first and inserts only if all
 * of them succeed, then rebuilds lbSve from the whole tree. Changing the combo box choice filters
 * the tree against half the maximum typed into txtMax, and the rank button reads one student
 * through the tree's indexer. All handlers share the single tree field, which is the only store of
 * students.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace II
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Ordered by BrojPoena, because Student.CompareTo looks only at points.
        /// </summary>
        BinarnoStablo<Student> stablo;
        public MainWindow()
        {
            InitializeComponent();
            stablo = new BinarnoStablo<Student>();
            // The order of these items must match the SelectedIndex checks in
            // cmbOpcije_SelectionChanged, which handle only 0 and 1.
            cmbOpcije.Items.Add("Studenti koji imaju vise od pola poena u odnosu na maksimalan broj poena u rastucem poretku");
            cmbOpcije.Items.Add("Studenti koji imaju manje od pola poena i rodjeni su 1991. ili 1992.");
            cmbOpcije.SelectedIndex = 0;
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            string imeIprezime=txtIme.Text;
            int indeks;
            int godinaUpisa;
            DateTime datumRodjenja;
            double brojPoena;
            try
            {
                // Convert.ToInt16 accepts only -32768 to 32767. Larger input throws
                // OverflowException, and bad text throws FormatException. Either shows a message
                // and no student is created.
                indeks = Convert.ToInt16(txtIndeks.Text);
                godinaUpisa = Convert.ToInt16(txtGodina.Text);
                // With no date picked, SelectedDate is null, and Convert.ToDateTime then gives
                // DateTime.MinValue rather than throwing.
                datumRodjenja = Convert.ToDateTime(dpDatum.SelectedDate);
                brojPoena = Convert.ToDouble(txtPoeni.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Nepravilan unos");
                return;
            }
            Student s = new Student(indeks, godinaUpisa, imeIprezime, datumRodjenja);
            // Points are set before insertion because dodajVrednost places the node by them, and
            // that position is never revisited later.
            s.BrojPoena = brojPoena;
            stablo.dodajVrednost(s);
            osveziListu();
        }
        /// <summary>
        /// Clears the list and refills it from the whole tree after each addition, from the most
        /// points to the fewest.
        /// </summary>
        void osveziListu()
        {
            lbSve.Items.Clear();
            foreach (Student st in stablo.vratiEnumerator(stablo.Glava))
            {
                lbSve.Items.Add(st.ToString());

            }
        }

        private void cmbOpcije_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            double max;
            try
            {
                // txtMax is parsed again on every selection change. On failure the handler returns
                // before clearing, so lbUslovi keeps its old contents.
                max = Convert.ToDouble(txtMax.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Nepravilan unos");
                return;
            }
            lbUslovi.Items.Clear();
            if (cmbOpcije.SelectedIndex == 0)
            {
                // Yields in ascending order of points. For example, with max 10 only students with
                // more than 5 points are listed, and exactly 5 is excluded.
                foreach (Student s in stablo.vratiEnumeratorPremaSelekciji(x=> { return x.BrojPoena > max / 2; }, stablo.Glava))
                {
                    lbUslovi.Items.Add(s.ToString());
                }
            }
            if (cmbOpcije.SelectedIndex == 1)
            {
                // Strict less-than here as well, so a student with exactly half, such as 5 of 10,
                // appears under neither option.
                foreach (Student s in stablo.vratiEnumeratorPremaSelekciji(x => { return x.BrojPoena < max / 2 && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992); }, stablo.Glava))
                {
                    lbUslovi.Items.Add(s.ToString());
                }   
            }
        }

        private void btnPr_Click(object sender, RoutedEventArgs e)
        {
            int rang;
            try
            {
                // Rank 0 is the student with the most points, since the indexer follows the
                // descending order of vratiEnumerator.
                rang = Convert.ToInt16(txtRang.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Nepravilan unos");
                return;
            }
            // The indexer returns default(T) for an out-of-range rank, which is null for Student,
            // and then the label is left empty.
            lblPrikaz.Content = stablo[rang]?.ToString();
        }
        
    }
    
}
