/*
 * Window code that keeps students in a BinarnoStablo ordered by points. Adding a student validates
 * and parses the form, rejects a student whose index and enrolment year already appear in the
 * tree, and otherwise inserts and clears the form, then relists all students in ascending point
 * order. Rank lookup counts the tree and maps a rank to an in-order position. The order combo
 * relists the tree in in-, pre- or post-order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace II_popravni
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        List<Student> studenti;
        BinarnoStablo<Student> stablo;

        


        public MainWindow()
        {
            InitializeComponent();
            studenti = new List<Student>();
            stablo = new BinarnoStablo<Student>();
            

     
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            // All five inputs must be filled in, index, year and points as numbers, before parsing;
            // otherwise a message is shown and nothing is added.
            if(string.IsNullOrWhiteSpace(txtIme.Text)||!int.TryParse(txtIndeks.Text, out _)||!int.TryParse(txtGodina.Text, out _)||!double.TryParse(txtBrPoena.Text, out _)||dpDatum.SelectedDate==null)
            {
                MessageBox.Show("Morate popuniti sva polja!");
                txtIme.Focus();
            }
            else
            {
                // double.Parse reads the decimal separator from the current culture.
                int ind = int.Parse(txtIndeks.Text);
                int god = int.Parse(txtGodina.Text);
                string ime = txtIme.Text;
                DateTime datum = (DateTime)dpDatum.SelectedDate;
                double poeni = double.Parse(txtBrPoena.Text);

                Student s = new Student(ind, god, ime, datum, poeni);
                bool postojiStudent = false;
                // The duplicate check walks the whole tree and compares index and enrolment year,
                // not the points the tree is ordered by.
                foreach(Cvor<Student> postojeci in stablo)
                {
                    if(postojeci.Vrednost.Indeks == s.Indeks && postojeci.Vrednost.GodinaUpisa == s.GodinaUpisa)
                    {
                        postojiStudent = true;
                        


                    }
                }
                if (postojiStudent == true)
                {
                    MessageBox.Show("Ovaj student je vec unet!");

                }
                else
                {
                    stablo.DodajVrednost(s);

                    Osvezi();
                }
                // Runs in both cases, so the list is rebuilt even when the student was rejected.
                lstbStudenti.Items.Clear();
                foreach(Cvor<Student> cvor in stablo)
                {
                    lstbStudenti.Items.Add(cvor.Vrednost.ToString());
                }



                

            }
           
        }
        private void btnPrikazi_Click(object sender, RoutedEventArgs e)
        {
            // Rank 1 is the highest points; the in-order walk is ascending, so it counts from the end.
            int rang;
            int broj = 0;
            foreach (Cvor<Student> c in stablo)
            {
                broj++;
            }
            Cvor<Student> cvor = null;
            if (int.TryParse(txtRang.Text, out rang))
                cvor = stablo[broj - rang];
            if (cvor != null)
                lblIspis.Content = cvor.Vrednost.ToString();
            else
                MessageBox.Show("Nema studenta sa tim rangom!");
        }
        private void cmbRedosled_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            lstbPrikaz.Items.Clear();
            // SelectedIndex 0, 1 and 2 choose the order; no selection gives -1, which matches none
            // and lists nothing.
            foreach (Cvor<Student> cvor in stablo.Obidji(cmbRedosled.SelectedIndex))
            {
                lstbPrikaz.Items.Add(cvor.Vrednost.ToString());
            }
        }
        private void Osvezi()
        {
            // Fields are reset to a single space, which btnDodaj_Click's validation still rejects.
            txtIme.Text = " ";
            txtIndeks.Text = " ";
            txtGodina.Text = " ";
            txtBrPoena.Text = " ";
            dpDatum.SelectedDate = null;
        }
    }
}
