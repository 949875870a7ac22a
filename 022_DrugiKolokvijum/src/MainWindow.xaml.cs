/*
 * The window keeps a list of students in step with the listaStudenata control, adding each student
 * to both. The constructor loads six sample students. The Dodaj button checks the five inputs,
 * builds one student from them with its points, and appends it to the list and the control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DrugiKolokvijum
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The list and the control's Items hold the same Student objects. The control shows each
        /// one through Student.ToString.
        /// </summary>
        List<Student> studenti = new List<Student>();

        public MainWindow()
        {
            InitializeComponent();

            // This has to run after InitializeComponent, because listaStudenata only exists once
            // the XAML has been loaded.
            UcitajStudenteNaPocetku();
        }

        private void UcitajStudenteNaPocetku()
        {
            Student s1 = new Student(1, 2012, "Pera Peric", new DateTime(1991, 1, 1));
            Student s2 = new Student(1, 2010, "Ivan Ivanovic", new DateTime(1992, 1, 1));
            Student s3 = new Student(1, 2012, "Marko Markovic", new DateTime(1991, 1, 3));
            Student s4 = new Student(1, 2011, "Mika Mikic", new DateTime(1990, 1, 1));
            Student s5 = new Student(1, 2010, "Jovan Jovanovic", new DateTime(1992, 1, 1));
            Student s6 = new Student(1, 2010, "Milan Milanovic", new DateTime(1990, 1, 1));

            s1.BrojPoena = 15;
            s2.BrojPoena = 8;
            s3.BrojPoena = 7.5;
            s4.BrojPoena = 7;
            s5.BrojPoena = 6;
            s6.BrojPoena = 5;

            // This replaces the list created by the field initializer, so the sample set starts
            // empty however many times this method runs.
            studenti = new List<Student>();

            studenti.Add(s1);
            // Clearing the control before the first add means it shows only these six students,
            // matching the list.
            listaStudenata.Items.Clear();
            listaStudenata.Items.Add(s1);

            studenti.Add(s2);
            listaStudenata.Items.Add(s2);

            studenti.Add(s3);
            listaStudenata.Items.Add(s3);

            studenti.Add(s4);
            listaStudenata.Items.Add(s4);

            studenti.Add(s5);
            listaStudenata.Items.Add(s5);

            studenti.Add(s6);
            listaStudenata.Items.Add(s6);
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            string imeIPrezime = txtImePrezime.Text;
            // Empty or non-numeric text, or no picked date, shows a message and adds nothing.
            if (!int.TryParse(txtIndeks.Text, out _) || !int.TryParse(txtGodina.Text, out _) || !dateDatum.SelectedDate.HasValue || !double.TryParse(txtPoeni.Text, out _))
            {
                MessageBox.Show("Nepravilan unos");
                return;
            }
            // double.Parse reads the decimal separator from the current culture.
            int indeks = int.Parse(txtIndeks.Text);
            int godina = int.Parse(txtGodina.Text);
            // HasValue was checked above, so reading Value here cannot throw.
            DateTime datum = dateDatum.SelectedDate .Value;
            double poeni = double.Parse(txtPoeni.Text);

            // The constructor has no points parameter, so the points are set through the BrojPoena
            // setter before the student is stored.
            Student s = new Student(indeks, godina, imeIPrezime, datum);
            s.BrojPoena = poeni;

            studenti.Add(s);
            listaStudenata.Items.Add(s);
        }
    }
}
