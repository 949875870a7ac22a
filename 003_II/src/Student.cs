/*
 * Holds one student's record, and only BrojPoena can change after construction. Ordering and
 * equality both look at brojPoena alone. So BinarnoStablo places students by points only, and two
 * students with the same points compare as equal.
 */
using System;

namespace II
{
    public class Student : IComparable<Student>,IEquatable<Student>
    {
        protected int indeks;
        protected int godinaUpisa;
        protected string imeIPrezime;
        protected DateTime datumRodjenja;
        protected double brojPoena;

        public int Indeks
        {
            get { return indeks; }
        }
        public int GodinaUpisa
        {
            get { return godinaUpisa; }
        }
        public string ImeIPrezime
        {
            get { return imeIPrezime; }
        }
        public DateTime DatumRodjenja
        {
            get { return datumRodjenja; }
        }
        public double BrojPoena
        {
            get { return brojPoena; }
            set { brojPoena = value; }
        }
        public Student(int indeks,int godinaUpisa,string imeIPrezime,DateTime datumRodjenja)
        {
            this.indeks = indeks;
            this.godinaUpisa = godinaUpisa;
            this.imeIPrezime = imeIPrezime;
            this.datumRodjenja = datumRodjenja;
        }
        public override string  ToString()
        {
            // Produces the name, the birth date in the current culture's format, then
            // indeks/godinaUpisa and the points, e.g. "name: date, 123/2015, 8.5".
            return imeIPrezime + ": " + datumRodjenja + ", " + indeks + "/" + godinaUpisa + ", " + brojPoena;
        }
        /// <summary>
        /// Returns 1 only for strictly more points and 0 otherwise, never a negative value: 8
        /// against 5 gives 1, while 5 against 8 and 5 against 5 both give 0. BinarnoStablo only
        /// tests for greater than 0.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (this.brojPoena > other.brojPoena) return 1;
            else return 0;
        }
        /// <summary>
        /// True whenever the points match, whatever the name, index or dates.
        /// </summary>
        public bool Equals(Student other)
        {
            if (this.brojPoena == other.brojPoena) return true;
            else return false;
        }
    }
}
