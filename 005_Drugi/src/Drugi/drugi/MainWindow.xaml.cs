/*
 * Backs the main window: the add handler checks the text fields in order, builds a Student from
 * them and appends it to listaStudenata, while the combo handler reacts to the chosen index.
 * Option 0 walks the list items one by one, turning each into text, and option 1 does nothing. The
 * checks must run before the Convert calls, since those throw on text that TryParse rejects.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace drugi
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

         private void Dodaj_Click(object sender, RoutedEventArgs e)
        {
            bool ispravanUnos = true;

            // The checks stop at the first empty or non-numeric field, so only one message is shown
            // per click.
            if (imePrezime.Text == "")
            {
                MessageBox.Show("Unesi ime");
                ispravanUnos = false;
            }
            if (ispravanUnos && !int.TryParse(indeks.Text, out _))
            {
                MessageBox.Show("Unesi indeks");
                ispravanUnos = false;
            }
            if (ispravanUnos && !int.TryParse(godina.Text, out _))
            {
                MessageBox.Show("Unesi godinu");
                ispravanUnos = false;
            }
            if (ispravanUnos && datum.Text == "")
            {
                MessageBox.Show("Unesi datum");
                ispravanUnos = false;
            }
            if (ispravanUnos && !double.TryParse(poeni.Text, out _))
            {
                MessageBox.Show("Unesi poene");
                ispravanUnos = false;
            }
           
            if(ispravanUnos)
            {
                string imePrezimeS = imePrezime.Text;
                // TryParse above already accepted this same text, so this conversion gets checked
                // input; without that check a FormatException would escape the click handler.
                int indeksI = Convert.ToInt32(indeks.Text);
                int godinaI = Convert.ToInt32(godina.Text);
                // SelectedDate is nullable; this conversion relies on the non-empty datum.Text
                // check to get a picked date rather than null, which Convert would turn into
                // DateTime.MinValue.
                DateTime datumRodjenjaDT = Convert.ToDateTime(datum.SelectedDate);
                double brojPoena = Convert.ToDouble(poeni.Text);

                Student stud = new Student(indeksI, godinaI, imePrezimeS, datumRodjenjaDT, brojPoena);
                listaStudenata.Items.Add(stud);
            }
        }
        

        private void Combo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int izbor = Combo.SelectedIndex;
            if (izbor == 0)
            {
                int i = 0;
                // Items are read by increasing index with no count check; the loop ends only when
                // GetItemAt throws ArgumentOutOfRangeException for the first index past the end,
                // so an empty list exits at i = 0.
                while (true)
                {
                    try
                    {
                        object o = listaStudenata.Items.GetItemAt(i);
                        string a = o.ToString();
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        break;
                    }
                    i++;
                }
            }
            else if (izbor == 1)
            {

            }
        }
    }
}
