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
        /// Holds the students shown in listBox1, in the same order.
        /// </summary>
        List<Student> studenti;
        public MainWindow()
        {
            InitializeComponent();
            this.stablo = new BinarnoStablo<Student>();
            this.studenti = new List<Student>();
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is added and a message is shown unless all five fields are filled. Index,
            // year or points text that is not a number makes Parse throw.
            if (this.txtIme.Text != "" && this.txtGodinaUpisa.Text != "" && this.txtBrojPoena.Text != "" && this.txtIndeks.Text != "" && this.datePickerdatumRodj.SelectedDate.HasValue)
            {
                string ime = this.txtIme.Text;
                int indeks = int.Parse(this.txtIndeks.Text);
                int godinaUpisa = int.Parse(this.txtGodinaUpisa.Text);
                DateTime datumRodj = this.datePickerdatumRodj.SelectedDate.Value;

                double brojPoena = double.Parse(this.txtBrojPoena.Text);

                Student s = new Student(indeks, godinaUpisa, ime, datumRodj);
                s.BrojPoena1 = double.Parse(this.txtBrojPoena.Text);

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
                    this.listBox1.Items.Add(s.ToString());
                }
            }
            else MessageBox.Show("Niste uneli neko polje. Molimo vas da popunite sva polja");
        }
    }
}
