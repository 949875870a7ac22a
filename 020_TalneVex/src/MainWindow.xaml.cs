/*
 * Window that stores students in a BinarnoStablo<Student>, seeds four of them and lets the user
 * add more, list them and build rankings. Because Student.CompareTo ranks higher points first, the
 * tree yields students in ascending order of points. Each combo box choice fills lvRang and
 * pomocnaLista with one ranking. btnPrikazi reads a 1-based rank from that list, so it shows
 * nothing until a ranking has been built.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TalneVex
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private BinarnoStablo<Student> stablo;

        //funkcija koja se prosledjuje kao delegat u selekciji studenata 
        public bool uslov(Student student)
        {
            // Integer division: with the default 15 the bar is 15/2 = 7, so BrojPoena must exceed
            // 7. The caller has already parsed this same text, so the parse does not throw here.
            int maximalanPoen = Convert.ToInt32(tbMax.Text);
            DateTime datumRodjenja = student.DatumRodjenja;

            if (student.BrojPoena > maximalanPoen/2 && (datumRodjenja.Year == 1991 || datumRodjenja.Year == 1992))
                return true;    
            else
                return false;
        }
        /// <summary>
        /// Holds the ranking currently shown in lvRang, in the same order, so btnPrikazi can index
        /// it.
        /// </summary>
        List<Student> pomocnaLista = new List<Student>();
        public MainWindow()
        {
            InitializeComponent();
            stablo = new BinarnoStablo<Student>();
            tbMax.Text = "15";

            Student s1 = new Student(1, 2012, "Pera Peric", new DateTime(1991, 1, 1));
            s1.BrojPoena = 20;
            // Inserting 20, 13, 12, 12 builds a left chain 20→13→12, with the second 12 right of
            // the first, so the listing reads 12, 12, 13, 20.
            stablo.dodajVrednost(s1);
            Student s2 = new Student(17, 2012, "Mika Lazic", new DateTime (1993, 1, 1));
            s2.BrojPoena = 13;
            stablo.dodajVrednost(s2);
            Student s3 = new Student(15, 2012, "Joca Jecic", new DateTime(1993, 1, 1));
            s3.BrojPoena = 12;
            stablo.dodajVrednost(s3);
            Student s4 = new Student(15, 2012, "Mikisa", new DateTime(1992, 1, 1));
            s4.BrojPoena = 12;
            stablo.dodajVrednost(s4);

            // The item order matters, because indices 0 and 1 select the branches in
            // cbUslov_SelectionChanged.
            cbUslov.Items.Add("Studenti koji imaju vise od pola poena u odnosu na maximum u rastucem poretku");
            cbUslov.Items.Add("Studenti 1992. ili 1991. godiste koji imaju vise od pola poena u odnosu na maximum u opadajucem poretku");
            refreshStudent();
        }

        //Dodavanje u stablo studenta
        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            string ime;
            int indeks, godinaUpisa;
            DateTime datumRodjenja;
            int brojPoena;

            try
            {
                ime = tbIme.Text;
                indeks = Convert.ToInt32(tbIndeks.Text);
                godinaUpisa = Convert.ToInt32(tbGodina.Text);
                // SelectedDate.Value throws when no date is picked, and that lands in the same
                // catch as a bad number, so nothing is added.
                datumRodjenja = dpDatum.SelectedDate.Value;
                brojPoena = Convert.ToInt32(tbPoeni.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Unesite sve podatke (ispravno)", "Los unos!");
                return;
            }
            Student s = new Student(indeks, godinaUpisa, ime, datumRodjenja);
            s.BrojPoena = brojPoena;
            stablo.dodajVrednost(s);
            refreshStudent();
        }

        //Prikaz liste studenata
        public void refreshStudent()
        {
            lvStudenti.Items.Clear();
            // The predicate drops only scores of -1 or lower, so the list normally shows every
            // student, in ascending order of points.
            foreach (Student s in stablo.VratiEnumeratorPremaSelekciji((Student x) => x.BrojPoena > -1))
            {
                lvStudenti.Items.Add(s);
            }
        }

        // Combo box - izbor pojedinih slucajeva selekcije studenata
        private void cbUslov_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int maximalanBrojPoena;

            try
            {
                 maximalanBrojPoena = Convert.ToInt32(tbMax.Text);
            }
            catch (Exception){
                // Setting SelectedIndex to -1 raises this handler again. On that pass the index is
                // already -1, so the message is not shown twice and the lists stay as they were.
                if (cbUslov.SelectedIndex != -1)
                    MessageBox.Show("Unesite maximalan broj poena", "Los unos!");
                cbUslov.SelectedIndex = -1;
                return;
            }

            lvRang.Items.Clear();
            pomocnaLista.Clear();
            if (cbUslov.SelectedIndex == 0)
            {
                foreach (Student student in stablo.VratiEnumeratorPremaSelekciji(x => (x.BrojPoena > maximalanBrojPoena/2)))
                {
                    lvRang.Items.Add(student);
                    pomocnaLista.Add(student);
                }
            }
            else if (cbUslov.SelectedIndex == 1)
            {
                foreach (Student student in stablo.VratiEnumeratorPremaSelekciji(uslov))
                {
                    pomocnaLista.Add(student);
                }
                // Sorting uses Student.CompareTo, so the highest score comes first.
                pomocnaLista.Sort();
                foreach (Student student in pomocnaLista)
                {
                    lvRang.Items.Add(student);
                }
            }          
        }

        //Prikaz studenta na zadatom mestu u rangu
        private void btnPrikazi_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The user enters a 1-based rank. A bad number or a rank outside pomocnaLista is
                // swallowed, and the label keeps its old content.
                int rang = Convert.ToInt32(tbRangIndex.Text) - 1;
                labelStudent.Content = pomocnaLista[rang];
            }
            catch (Exception)
            {
            }
        }
    }
}
