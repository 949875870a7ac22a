/*
 * A student record whose comparison and equality look only at the points, and the points are what
 * order students inside BinarnoStablo. The window's duplicate check compares index and enrolment
 * year instead.
 */
using System;

namespace II_popravni
{
    public class Student : IComparable<Student>, IEquatable<Student>
    {
        private int indeks;
        private int godinaUpisa;
        private string imeIPrezime;
        private DateTime datumRodjenja;
        private double brojPoena;

        public int Indeks
        {
            get
            {
                return indeks;
            }
            set
            {
                indeks = value;
            }
        }
        public int GodinaUpisa
        {
            get
            {
                return godinaUpisa;
            }
            set
            {
                godinaUpisa = value;
            }

        }
        public string ImeIPrezime
        {
            get
            {
                return imeIPrezime;
            }
            set
            {
                imeIPrezime = value;
            }
        }
        public DateTime DatumRodjenja
        {
            get
            {
                return datumRodjenja;
            }
            set
            {
                datumRodjenja = value;
            }
        }
        public double BrojPoena
        {
            get
            {
                return brojPoena;
            }
            set
            {
                brojPoena = value;
            }
        }

        public Student(int ind, int god, string imeip, DateTime datum, double poeni)
        {
            Indeks = ind;
            GodinaUpisa = god;
            ImeIPrezime = imeip;
            DatumRodjenja = datum;
            BrojPoena = poeni;

        }

        public override string ToString()
        {
            // DatumRodjenja uses DateTime's default formatting, so the text follows the current
            // culture and includes the time.
            return ImeIPrezime + ": " + DatumRodjenja + ", " + Indeks + "/" + GodinaUpisa + ", " + BrojPoena;
        }
        /// <summary>
        /// More points gives 1 and anything else gives -1, equal points included, so the result is
        /// never 0 and a student compares as smaller than one with the same points.
        /// </summary>
        public int CompareTo(Student other)
        {

            if( this.BrojPoena >other.BrojPoena)
            {
                 
                return 1;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Two students are equal when their points match, whatever their name, index or year.
        /// </summary>
        public bool Equals(Student other)
        {
            if (this.BrojPoena == other.BrojPoena)
            {
                return true;
            }
            return false;
        }
        
       
    }
}
