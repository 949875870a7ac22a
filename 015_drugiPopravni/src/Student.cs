/*
 * A student record whose ordering and equality use different keys: CompareTo ranks only by
 * BrojPoena, while Equals matches only on Index and GodinaUpisa. Points are the only mutable
 * field, so a student can be created first and scored afterwards.
 */
using System;

namespace drugiPopravni
{
    public class Student:IComparable<Student>,IEquatable<Student>
    {
        protected int index;
        protected int godinaUpisa;
        protected string imeIPrezime;
        protected DateTime datumRodjenja;
        protected double brojPoena;

        public int Index
        {
            get { return index; }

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
        public Student(int index, int godinaUpisa,string ime, DateTime datum)
        {
            this.index = index;
            this.godinaUpisa = godinaUpisa;
            this.imeIPrezime = ime;
            this.datumRodjenja = datum;
        }

        public override string ToString()
        {
            // Produces the name, the birth date in the current culture's format, the index and
            // enrolment year joined by a slash, and then the points.
            return ImeIPrezime + ": " + DatumRodjenja.ToString()+", " + Index +"/" + GodinaUpisa + ", " + BrojPoena;
        }

        public int CompareTo(Student other)
        {
            if (BrojPoena > other.BrojPoena)
                return 1;
            else if (BrojPoena < other.BrojPoena)
                return -1;
            // Equal points give 0, which BinarnoStablo treats as not greater and so sends to the
            // right.
            return 0;
        }

        public bool Equals(Student other)
        {
            if (Index == other.Index && GodinaUpisa == other.GodinaUpisa)
                return true;
            return false;
        }
    }
}
