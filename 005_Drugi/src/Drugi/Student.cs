using System;

namespace Drugi
{
    public class Student:IComparable<Student>
    {
        private int indeks;
        private int godinaUpisa;
        private string imeIPrezime;
        private DateTime datumRodjenja;
        private double BrojPoena;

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

        public double BrojPoena1
        {
            get
            {
                return BrojPoena;
            }

            set
            {
                BrojPoena = value;
            }
        }

        /// <summary>
        /// Points are not set here and stay 0 until BrojPoena1 is assigned.
        /// </summary>
        public Student(int ind, int gu, string ip, DateTime dr)
        {
            this.Indeks=ind;
            this.godinaUpisa=gu;
            this.imeIPrezime=ip;
            this.datumRodjenja=dr;
        }
        /// <summary>
        /// Example: "A B: 5.3.2001, 12/2020, 87.5". Day and month have no leading zeros, and points
        /// follow the current culture, so 87.5 may print as 87,5. The window uses this text as the
        /// duplicate key.
        /// </summary>
        public override string ToString()
        {
            return this.ImeIPrezime + ": "+this.DatumRodjenja.Day+"." + this.DatumRodjenja.Month + "."+this.DatumRodjenja.Year + ", " + this.Indeks + "/" + this.GodinaUpisa+", "+this.BrojPoena1;
        }
        /// <summary>
        /// Equal points return 0, even for different students.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (this.BrojPoena1 > other.BrojPoena1)
                return 1;
            else
                if(this.BrojPoena1==other.BrojPoena1)
                    return 0;
                else
                    return -1;
        }
    }
}
