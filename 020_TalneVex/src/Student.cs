/*
 * Student record with identity fields fixed at construction and a settable score. Students are
 * ordered by score and counted as equal by indeks and godinaUpisa.
 */
using System;

namespace TalneVex
{
    public class Student : IComparable<Student>, IEquatable<Student>
    {
        protected int indeks;
        protected int godinaUpisa;
        protected String imeIPrezime;
        protected DateTime datumRodjenja;
        /// <summary>
        /// Stays 0 until BrojPoena is set.
        /// </summary>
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
        public Student(int indeks, int godinaUpisa, string imeIPrezime, DateTime datumRodjenja)
        {
            this.indeks = indeks;
            this.godinaUpisa = godinaUpisa;
            this.imeIPrezime = imeIPrezime;
            this.datumRodjenja = datumRodjenja;
        }
       
        /// <summary>
        /// The order is reversed: the student with more points compares as smaller, so sorting puts
        /// the highest score first. For example, 20 against 13 returns -1.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (brojPoena > other.brojPoena)
                return -1;
            else if (brojPoena < other.brojPoena)
                return 1;
            else
                return 0;
        }

        public bool Equals(Student other)
        {
            string indeks2;
            // Keys look like "1/2012", so two students are equal when indeks and godinaUpisa both
            // match, whatever their name or points.
            string indeks1 = this.indeks + "/" + godinaUpisa;
            indeks2 = other.indeks + "/" + other.godinaUpisa;

            if (indeks1 == indeks2)
                return true;
            else
                return false;
        }

        public override string ToString()
        {
            // Used as the display text in the list views and the label. The date prints in the
            // current culture's format.
            return imeIPrezime + ": " + datumRodjenja + " " + indeks + "/" + godinaUpisa + ", " + brojPoena;
        }
    }
}
