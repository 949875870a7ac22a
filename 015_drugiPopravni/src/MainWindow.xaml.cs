/*
 * A window that collects students into a BinarnoStablo ordered by points, shows them in ascending
 * order, filters them against a points threshold, and looks one up by position. The tree's
 * in-order list drives every display. The separate dodati list rejects a student whose index and
 * enrolment year are already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace drugiPopravni
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private BinarnoStablo<Student> stablo;
        private List<Student> dodati;
        public MainWindow()
        {
            InitializeComponent();
            dodati = new List<Student>();
            stablo = new BinarnoStablo<Student>();
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int indeks;
                int godinaUpisa;
                int brojPoena;
                if(txtIme.Text != "" && int.TryParse(txtIndex.Text, out indeks) && int.TryParse(txtUpisan.Text, out godinaUpisa) && int.TryParse(txtPoeni.Text, out brojPoena))
                {
                    // A cleared date picker gives a null SelectedDate, so the cast throws, and the
                    // catch below turns that into the same prompt as for missing fields.
                    Student student = new Student(indeks, godinaUpisa, txtIme.Text, (DateTime)dpRodjen.SelectedDate);
                    // Points must be set before insertion, because the tree places a student by
                    // points only when it is added.
                    student.BrojPoena = brojPoena;
                    // Contains uses Student.Equals, so a second student with the same index and
                    // enrolment year is silently ignored, even if the name or points differ.
                    if (!dodati.Contains(student))
                    {
                        stablo.dodajVrednost(student);
                        dodati.Add(student);
                        lbStudenti.Items.Clear();
                        for (int i = 0; i < stablo.Count; i++)
                            lbStudenti.Items.Add(stablo[i].ToString());
                    }
                }
                else
                {
                    MessageBox.Show("Unesite sve potrebne parametre!");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Unesite sve potrebne parametre!");
            }

        }

        private void btnPrikazi_Click(object sender, RoutedEventArgs e)
        {
            if (cbUslov.SelectedIndex == 0)
            {
                int max;
                if(int.TryParse(txtMax.Text, out max))
                {
                    var vracenaLista = stablo.vratiEnumeratorPremaSelekciji((x) =>
                    {
                        // Keeps students with at least half of the entered maximum, e.g. a maximum
                        // of 45 gives a threshold of 22.5; dividing by 2.0 stops odd maximums from
                        // being rounded down.
                        return x.BrojPoena >= max / 2.0;
                    });
                    lbSelekcija.Items.Clear();
                    foreach (var item in vracenaLista)
                    {
                        lbSelekcija.Items.Add(item.ToString());
                    }
                }
                else
                {
                    MessageBox.Show("Unesite maximalan broj");
                }
                
            }
            else if(cbUslov.SelectedIndex == 1)
            {
                int max;
                if (int.TryParse(txtMax.Text, out max))
                {
                    var vracenaLista = stablo.vratiEnumeratorPremaSelekciji((x) =>
                    {
                        // Keeps students below half the maximum whose birth year is 1990 or 1991.
                        return (x.BrojPoena < max / 2.0 && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1990));
                    });
                    lbSelekcija.Items.Clear();
                    List<Student> lista = new List<Student>();
                    foreach (var item in vracenaLista)
                    {
                        lista.Add(item);
                    }
                    // The filtered results arrive in ascending points, so walking the copy
                    // backwards lists them from most points to fewest.
                    for (int i = lista.Count-1; i >=0; i--)
                    {
                        lbSelekcija.Items.Add(lista[i].ToString());
                    }
                }
                else
                {
                    MessageBox.Show("Unesite maximalan broj");
                }
            }
            else
            {
                MessageBox.Show("Odaberite uslov u combo boxu!");
            }
        }

        private void btnPrikaz_Click(object sender, RoutedEventArgs e)
        {
            int redni;
            if(int.TryParse(txtRedni.Text,out redni))
            {
                // The position indexes the ascending list, so 0 is the student with the fewest
                // points.
                if (redni >= 0 && redni < stablo.Count)
                    lblStudent.Content = stablo[redni].ToString();
                else
                    MessageBox.Show("Nema toliko studenata!");
                
            }
            else
            {
                MessageBox.Show("Unesite broj za redni broj studneta!");
            }

        }
    }
}
