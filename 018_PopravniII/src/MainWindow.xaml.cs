/*
 * Drives a WPF window that keeps students both in a BinarnoStablo and in a plain list. The
 * constructor seeds six students and shows the tree's walk, ordered from most to fewest points.
 * Adding a student checks the list for a duplicate index and year before inserting into both. The
 * search button filters the tree against half of the entered maximum, and the position button
 * reads one student through the tree's indexer.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PopravniII
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Orders students by points for the display, the search and the lookup by position.
        /// </summary>
        public BinarnoStablo<Student> stablo;
        /// <summary>
        /// Read by sadrzi for the duplicate check, because equality in the tree looks at points
        /// alone.
        /// </summary>
        public List<Student> lista;

        public MainWindow()
        {
            InitializeComponent();

            stablo = new BinarnoStablo<Student>();
            lista = new List<Student>();

            lista.Add(new Student(2, 2011, "Mika mikic", new System.DateTime(1990, 1, 3))
            { BrojPoena = 7 });
            lista.Add(new Student(1, 2010, "Jovan Jovanovic", new System.DateTime(1992, 1, 1))
            { BrojPoena = 6 });
            lista.Add(new Student(1, 2010, "Milan Milanovic", new System.DateTime(1991, 1, 1)) 
            { BrojPoena = 3 });
            lista.Add(new Student(1, 2012, "Pera Peric", new System.DateTime(1991, 1, 1))
            { BrojPoena = 15 });
            lista.Add(new Student(1, 2010, "Ivan Ivanovic", new System.DateTime(1992, 1, 1))
            { BrojPoena = 8 });
            lista.Add(new Student(3, 2012, "Marko Markovic", new System.DateTime(1991, 1, 1))
            { BrojPoena = 7.5 });

            // With these seeds the walk shows points 15, 8, 7.5, 7, 6, 3.
            foreach (Student x in lista)
            {
                stablo.dodajVrednost(x);
            }

            osvezilistu();
        }

        private void dodajbtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If any field is empty, the click does nothing and shows no message; a non-number
                // in the index, year or points box throws in Parse and lands in the catch.
                if (indextxt.Text != "" && imetxt.Text != "" && godinatxt.Text != "" &&
                    datumpicker.SelectedDate != null && poenitxt.Text != "")
                {
                    Student s = new Student(int.Parse(indextxt.Text), int.Parse(godinatxt.Text),
                        imetxt.Text, (System.DateTime)datumpicker.SelectedDate);
                    s.BrojPoena = double.Parse(poenitxt.Text);

                    // Duplicates are judged by Index and GodinaUpisa, not by Student.Equals, which
                    // compares points.
                    if (!sadrzi(s))
                    {
                        stablo.dodajVrednost(s);
                        lista.Add(s);
                        osvezilistu();
                    }
                    else
                        MessageBox.Show("Vec postoji student sa odabranim brojem indeksa i godinom upisa!");
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("Niste pravilno uneli podatke!");

                // Every input is cleared after a failed parse, so the user enters all the data
                // again.
                poenitxt.Text = godinatxt.Text = imetxt.Text = indextxt.Text = "";
                datumpicker.SelectedDate = null;
            }

        }

        private bool sadrzi(Student s)
        {
            foreach (Student x in lista)
            {
                if (x.Index == s.Index && x.GodinaUpisa == s.GodinaUpisa)
                    return true;
            }

            return false;
        }

        private void osvezilistu()
        {
            // Cleared first so repeated refreshes don't stack entries; the always-true selector
            // passes the whole tree.
            listadodatih.Items.Clear();
            foreach (Student x in stablo.VratiEnumeratorPremaSelekciji(x => true))
                listadodatih.Items.Add(x);
        }

        private void kriterijumbtn_Click(object sender, RoutedEventArgs e)
        {
            pretragalist.Items.Clear();
            if (kriterijumcombo.SelectedIndex != -1)
            {
                try
                {
                    // The threshold is half the entered number: entering 16 gives 8, so option 0
                    // lists the seeded students with 15 and 8 points.
                    double max = double.Parse(maxpoentxt.Text) / 2;
                    if (kriterijumcombo.SelectedIndex == 0)
                    {
                        foreach (Student x in stablo.VratiEnumeratorPremaSelekciji(x => (x.BrojPoena >= max)))
                        {
                            pretragalist.Items.Add(x);
                        }
                    }
                    else
                    {
                        // The second criterion is fewer points than the threshold and a birth year
                        // of 1991 or 1992; with 16 entered, the tree gives 7.5, 6, 3, which is
                        // reversed to 3, 6, 7.5.
                        List<Student> lhelp = new List<Student>();

                        foreach (Student x in stablo.VratiEnumeratorPremaSelekciji(x => (x.BrojPoena < max && (x.DatumRodjenja.Year == 1991 ||
                            x.DatumRodjenja.Year == 1992))))
                        {
                            lhelp.Add(x);
                        }

                        lhelp.Reverse();

                        foreach (Student x in lhelp)
                        {
                            pretragalist.Items.Add(x);
                        }
                    }
                }
                catch(System.Exception x)
                {
                    MessageBox.Show("Unesite ispravan broj za maksimalan broj bodova!");
                }
            }
        }

        private void rednibrojbtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The entered number counts from 1, so 1 shows the student with the most points; a
                // number past the end makes the indexer return null, reading Vrednost then throws,
                // and the catch reports it.
                if (rednibrojtxt.Text != "")
                    rednibrojlbl.Content = (stablo[int.Parse(rednibrojtxt.Text) - 1]).Vrednost;
                else MessageBox.Show("Unesite redni broj studenta!");
            }
            catch (System.Exception x)
            {
                MessageBox.Show("Niste uneli ispravan redni broj. Unesite ponovo!");
                rednibrojtxt.Text = "";
            }
        }

        private void osvezibtn_Click(object sender, RoutedEventArgs e)
        {
            osvezilistu();
        }
    }
}
