/*
 * Holds one student's data for the tree and list views. Equality and ordering use different
 * fields: Equals looks at the name, CompareTo at the points.
 */
using System;

namespace IIpopravni
{
    public class Student:IEquatable<Student>,IComparable<Student>
    {
        protected int indeks;

        public int Indeks
        {
            get { return indeks; }
        }
        protected int godinaUpisa;

        public int GodinaUpisa
        {
            get { return godinaUpisa; }
        }
        protected string imeIPrezime;

        public string ImeIPrezime
        {
            get { return imeIPrezime; }
        }
        protected DateTime datumRodjenja;

        public DateTime DatumRodjenja
        {
            get { return datumRodjenja; }
        }

        protected double brojPoena;

        public double BrojPoena
        {
            get { return brojPoena; }
            // This is the only writable field; it is set after construction and before the student
            // enters the tree.
            set { brojPoena = value; }
        }
        public Student(int indeks, int godinaUpisa, string ime, System.DateTime datum)
        {
            this.imeIPrezime = ime;
            this.indeks = indeks;
            this.datumRodjenja = datum;
            this.godinaUpisa = godinaUpisa;
        }

        public override string ToString()
        {
            // Example: index 12 with enrolment year 15 shows as 12/15, followed by a comma and the
            // points.
            return String.Format( "{0} {1} {2}/{3},{4}", imeIPrezime, datumRodjenja, indeks, godinaUpisa, brojPoena);
        }

        public bool Equals(Student other)
        {
            // Two students with the same name count as equal even if their index and points
            // differ.
            if (this.imeIPrezime == other.imeIPrezime)
                return true;
            else 
                return false;
        }

        /// <summary>
        /// Orders by points only, so 40 against 40 gives 0.
        /// </summary>
        public int CompareTo(Student other)
        {
            // Only brojPoena decides, so students with different names and equal points compare as
            // 0, and the tree sends the later one right.
            if (this.brojPoena > other.brojPoena)
            {
                return 1;
            }
            else if (this.brojPoena < other.brojPoena) return -1;
            else return 0;
        }
    }

}
