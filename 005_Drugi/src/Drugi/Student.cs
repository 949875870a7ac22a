/*
 * Holds one student's data, shows it as a single line of text and orders students only by their
 * points. The constructor sets everything except the points, which are assigned afterwards through
 * BrojPoena.
 */
using System;

namespace Drugi
{
    public class Student:IComparable<Student>
    {
        private int indeks;
        private int godinaUpisa;
        private string imeIPrezime;
        private DateTime datumRodjenja;
        private double brojPoena;

        protected int Indeks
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

        protected DateTime DatumRodjenja
        {
            get
            {
                return datumRodjenja;
            }
        }

        protected string ImeIPrezime
        {
            get
            {
                return imeIPrezime;
            }
        }

        protected int GodinaUpisa
        {
            get
            {
                return godinaUpisa;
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

        public Student(int indeks, int godinaUpisa, string imeIPrezime, DateTime datumRodjenja)
        {
            this.Indeks=indeks;
            this.godinaUpisa=godinaUpisa;
            this.imeIPrezime=imeIPrezime;
            this.datumRodjenja=datumRodjenja;
        }
        public override string ToString()
        {
            // Day and month are not zero-padded, and the points use the current culture's number
            // format; a student X born on 3 July 2001, with index 12, enrollment year 2019 and
            // 85.5 points, gives "X: 3.7.2001, 12/2019, 85.5" under a culture that uses a decimal
            // point.
            return this.ImeIPrezime + ": "+this.DatumRodjenja.Day+"." + this.DatumRodjenja.Month + "."+this.DatumRodjenja.Year + ", " + this.Indeks + "/" + this.GodinaUpisa+", "+this.BrojPoena;
        }
        /// <summary>
        /// Students with equal points compare as 0 whatever their name or index, so in the tree the
        /// one added later goes to the right.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (this.BrojPoena > other.BrojPoena)
                return 1;
            else
                if(this.BrojPoena==other.BrojPoena)
                    return 0;
                else
                    return -1;
        }
    }
}
