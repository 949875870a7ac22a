using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BradaLix
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Tree ordered by points, highest first; both lists hold copies of its in-order walk for
        /// display.
        /// </summary>
        BinarnoStablo<Student> binarnostablo = new BinarnoStablo<Student>();
        List<Student> listadesno = new List<Student>();
        List<Student> listalevo = new List<Student>();

        /// <summary>
        /// Running maximum of points; starts at 15 and only ever grows as students are added.
        /// </summary>
        public double max = 15;
        public MainWindow()
        {
            InitializeComponent();
            txtMax.Text = "15";
        }

        private void dodajbt_Click(object sender, RoutedEventArgs e)
        {
            if(imebox.Text!=""&&int.TryParse(indexbox.Text, out _)&&int.TryParse(godinabox.Text, out _)&&double.TryParse(brojbox.Text, out _))
            {
                // Index, year and points are numbers here; the birth date is the picker's
                // DisplayDate.
                binarnostablo.dodajVrednost(new Student(int.Parse(indexbox.Text), int.Parse(godinabox.Text), imebox.Text, datumpic.DisplayDate, double.Parse(brojbox.Text)));
                osvezi();
            }
        }

        private void cmbKriterijum_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { 
            listadesno.Clear();
            if(cmbKriterijum.SelectedIndex==1)
            {
                // Half of the Max box, read as a double like the points, so Max 15 gives 7.5.
                foreach(Student student in binarnostablo.VratiEnumeratorPremaSelekciji(x=>x.BrojPoena>double.Parse(txtMax.Text)/2))
                {
                   listadesno.Add(student);
                }
                osveziDesno();
            }
            if(cmbKriterijum.SelectedIndex == 2)
            {
                 // Same threshold as above; only the birth year is checked, so any date in
                 // 1991 or 1992 passes.
                 foreach(Student student in binarnostablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena < double.Parse(txtMax.Text) / 2 && ( x.DatumRodjenja.Year==1991 || x.DatumRodjenja.Year==1992)))
                {
                    listadesno.Add(student);
                }
                osveziDesno();
            }

        }
        private void osvezi()
        {
            listabox.Items.Clear();
            listalevo.Clear();
            foreach (Student student in binarnostablo.VratiEnumeratorPremaSelekciji(x=>true))
            {
                // The walk yields each student once, so every one is listed, ties included.
                listabox.Items.Add(student.toString());
                listalevo.Add(student);
                if(max<student.BrojPoena)
                {
                    max = student.BrojPoena;
                }
            }
            // Writing max back here is what the filters later read through double.Parse.
            txtMax.Text = "" + max;
        }
        private void osveziDesno()
        {
            // Reverses listadesno in place, so the positions used by btnPrikazi_Click count from the
            // end of the tree walk.
            listadesno.Reverse();
            listaboxdesno.Items.Clear();
            foreach (Student student in listadesno)
            {
                listaboxdesno.Items.Add(student.toString());
            }
        }

        private void btnPrikazi_Click(object sender, RoutedEventArgs e)
        {
            if(int.TryParse(txtRedniBroj.Text, out _))
            {
                int j = 0;
                foreach (Student student in listadesno)
                {
                    // Positions start at 0; a number past the end leaves lblPrikaz unchanged.
                    if (j==int.Parse(txtRedniBroj.Text))
                    {
                        lblPrikaz.Content = student.toString();
                        break;
                    }
                    j++;
                }
            }
        }
    }
}
