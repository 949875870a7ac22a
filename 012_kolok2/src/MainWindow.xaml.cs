using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace kolok2
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        List<Student> lista;
        public MainWindow()
        {
            InitializeComponent();
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            

            // Every field is required, index, year and points as numbers. The date picker's Text is
            // empty until a date is chosen.
            if(txtImePrezime.Text!= "" && int.TryParse(txtIndex.Text, out _) && int.TryParse(txtGodinaUpisa.Text, out _) && dpDatumRodjenja.Text!="" && double.TryParse(txtBrojPoena.Text, out _))
            {
                String imePrezime= txtImePrezime.Text;
                // Parse uses the current culture, as the checks above do.
                Int32 index= int.Parse(txtIndex.Text);
                Int32 godinaUpisa= int.Parse(txtGodinaUpisa.Text); 
                DateTime datum= DateTime.Parse(dpDatumRodjenja.Text);
                Double brojPoena= double.Parse(txtBrojPoena.Text);

                Student student = new Student(index, godinaUpisa, imePrezime, datum, brojPoena);

                // The list box is rebuilt from the whole list on each add, so it always mirrors
                // lista.
                lbStudenti.Items.Clear();
                
                // The list is created lazily on the first successful add.
                if (lista == null)
                    lista = new List<Student>();
                lista.Add(student);

                foreach(Student s in lista)
                {
                    lbStudenti.Items.Add(s.ToString());
                    // The inputs are cleared on every pass, but the date picker keeps its value.
                    txtImePrezime.Clear();
                    txtBrojPoena.Clear();
                    txtGodinaUpisa.Clear();
                    txtIndex.Clear();
                }

            }
            else
            {
                MessageBox.Show("Unesi sve podatke");
            }
            prikaziKriterijum();
        }

        /// <summary>
        /// Fills lbSortiranje by the criterion chosen in cmbKriterijum.
        /// </summary>
        private void prikaziKriterijum()
        {
            // Filtering is skipped until at least one student exists and the maximum is a number.
            double max;
            if (lista == null || !double.TryParse(txtMaxPoena.Text, out max))
                return;
            if(cmbKriterijum.SelectedIndex==0)
            {
                // The threshold is half the maximum, compared strictly. With a maximum of 100,
                // only scores above 50 show here. A score of exactly 50 appears in neither list.
                var upit = from p in lista where p.BrojPoena > max/2 orderby p.BrojPoena descending select p.ToString();

                lbSortiranje.Items.Clear();

                foreach (String s in upit)
                {
                    lbSortiranje.Items.Add(s);
                }

            }
            else if(cmbKriterijum.SelectedIndex==1)
            {
                // Below half, sorted ascending so the lowest scores come first.
                var upit = from p in lista where p.BrojPoena < max/2 orderby p.BrojPoena select p.ToString();

                lbSortiranje.Items.Clear();

                foreach (String s in upit)
                {
                    lbSortiranje.Items.Add(s);
                }
            }
            
        }

        private void cmbKriterijum_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            prikaziKriterijum();
        }
    }
  
}
