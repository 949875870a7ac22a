/*
 * Keeps students in a binary tree ordered by points and fills two list controls from it. Each
 * valid add inserts the student, refills lbPuni from the tree's in-order walk in ascending points,
 * and writes the highest points to txtMaxBrojPoena. btnPrikazi parses that text back as the
 * maximum for its threshold, then lists the matching students in lvUpit.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace IIpopravni
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// The tree orders students by Student.CompareTo, which looks only at points, so equal
        /// points go to the right subtree.
        /// </summary>
        BinarnoStablo<Student> stablo = new BinarnoStablo<Student>();
        public MainWindow()
        {
            InitializeComponent();
            cmbUpit.Items.Add("Svi studenti koji imaju makar pola poena u odnosu na maksimalan broj poena u rastucem poretku");
            cmbUpit.Items.Add("Svi studenti koji imaju makar pola poena u odnosu na maksimalan broj poena i rodjeni su u 1991 ili 1992 godine u nerastucem poretku");
            cmbUpit.SelectedIndex = 0;

        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            // Empty fields, or an index, year or points that are not numbers, give the message.
            if (!double.TryParse(txtBrojPoena.Text, out _) || !int.TryParse(txtGodina.Text, out _) || txtIme.Text == "" || !int.TryParse(txtIndeks.Text, out _) || !datePicker.SelectedDate.HasValue)
            {
                MessageBox.Show("los unos");
            }
            else
            {
              
                Student stud = new Student(int.Parse(txtIndeks.Text), int.Parse(txtGodina.Text), txtIme.Text, datePicker.SelectedDate.Value);
                // Points are set before insertion because the tree places the student by them.
                stud.BrojPoena = double.Parse(txtBrojPoena.Text);
                Cvor<Student> c = new Cvor<Student>(null, null, stud);
                stablo.dodajVrednost(c);
                puniListu();
                nadjiMax();
             }
          
        }

        private void nadjiMax()
        {
            // This runs only after an insert, so the walk has at least one student; Max takes the
            // largest BrojPoena over all of them.
            txtMaxBrojPoena.Text = stablo.VratiEnumeratorPremaSelekciji(x => true).Max(x => x.BrojPoena).ToString();
        }

        private void puniListu()
        {
            lbPuni.Items.Clear();
            // Equals compares a student's name with itself, so this selector keeps every student,
            // listed in ascending points.
            IEnumerable<Student> lista = stablo.VratiEnumeratorPremaSelekciji(x => x.Equals(x));
        
            foreach (Student s in lista)
            {
                lbPuni.Items.Add(s);
            }
        }

        private void btnPrikazi_Click(object sender, RoutedEventArgs e)
        {
            // Both queries compare with half of the highest points that nadjiMax wrote.
            double max;
            if (!double.TryParse(txtMaxBrojPoena.Text, out max))
            {
                MessageBox.Show("los unos");
                return;
            }
            lvUpit.Items.Clear();
            IEnumerable<Student> lista;
            // Example: with a maximum of 80 the threshold is 40, and a student with exactly 40
            // points is kept.
            if (cmbUpit.SelectedIndex == 0)
                lista = stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena >= max / 2);
            else
                lista = stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena >= max / 2 && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992)).Reverse();
            // The in-order walk yields ascending points, so the Reverse in the second query gives
            // non-ascending order, with later-added ties first.
            foreach (Student s in lista)
            {
                lvUpit.Items.Add(s);
            }
        }
    }
}
