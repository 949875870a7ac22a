using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Drugi
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        BinarnoStablo<Student> stablo;
        /// <summary>
        /// Holds the students shown in lbStudenti, in the same order.
        /// </summary>
        List<Student> studenti;
        public MainWindow()
        {
            InitializeComponent();
            this.stablo = new BinarnoStablo<Student>();
            this.studenti = new List<Student>();
        }
        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is added and a message is shown unless all five fields are filled and index,
            // year and points are numbers.
            if (this.txtIme.Text != "" && int.TryParse(this.txtGodinaUpisa.Text, out _) && double.TryParse(this.txtBrojPoena.Text, out _) && int.TryParse(this.txtIndeks.Text, out _) && this.datePickerdatumRodj.SelectedDate.HasValue)
            {
                string ime = this.txtIme.Text;
                int indeks = int.Parse(this.txtIndeks.Text);
                int godinaUpisa = int.Parse(this.txtGodinaUpisa.Text);
                DateTime datumRodj = this.datePickerdatumRodj.SelectedDate.Value;

                double brojPoena = double.Parse(this.txtBrojPoena.Text);

                Student s = new Student(indeks, godinaUpisa, ime, datumRodj);
                s.BrojPoena = brojPoena;

                // Duplicates are matched on ToString text, so the same index with different points
                // is added again.
                bool dolazi = false;
                foreach (Student v in studenti)
                {
                    if (v.ToString().Equals(s.ToString()))
                        dolazi = true;
                }
                if (!dolazi)
                {
                    this.studenti.Add(s);
                    this.stablo.dodajVrednost(s);
                    this.lbStudenti.Items.Add(s.ToString());
                }
            }
            else MessageBox.Show("Niste uneli neko polje. Molimo vas da popunite sva polja");
        }
        private void btnPrikazi_Click(object sender, RoutedEventArgs e)
        {
            // The rank counts from zero in the tree's left-node-right order, lowest points first.
            int redniBroj;
            Cvor<Student> cvor = null;
            if (int.TryParse(this.txtRedniBroj.Text, out redniBroj))
                cvor = this.stablo[redniBroj];
            if (cvor != null)
                this.lblStudent.Content = cvor.Vrednost.ToString();
            else MessageBox.Show("Nema studenta sa tim rednim brojem");
        }
    }
}
