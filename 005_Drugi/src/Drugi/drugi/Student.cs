/*
 * Models one student record with a read-only index, enrolment year, name and birth date, and
 * points that can be changed. It implements the project's own IComparable, so Veci ranks students
 * by points alone, which lets Cvor and BinarnoStablo order them, and ToString builds a one-line
 * text summary.
 */
using System;

namespace drugi
{

    class Student : IComparable<Student>
    {
        private int indeks;
        public int Indeks
        {
            get { return indeks; }
        }

        public int godinaUpisa;
        public int GodinaUpisa
        {
            get { return godinaUpisa; }
        }

        protected string imeIPrezime;
        public string ImeIPrezime
        {
            get { return imeIPrezime; }
        }

        private DateTime datumRodjenja;
        public DateTime DatumRodjenja
        {
            get { return datumRodjenja; }
        }

        protected double brojPoena;
        public double BrojPoena
        {
            get { return brojPoena; }
            set { this.brojPoena = value; }

        }

        public Student(int indeks, int godinaUpisa, string imeIPrezime, DateTime datumRodjenja, double brojPoena)
        {
            this.indeks = indeks;
            this.godinaUpisa = godinaUpisa;
            this.imeIPrezime = imeIPrezime;
            this.datumRodjenja = datumRodjenja;
            this.brojPoena = brojPoena;
        }


        /// <summary>
        /// Only strictly greater points return true, so a tie returns false; for example 50 against
        /// 50 gives false, and in the tree a tie goes to the right child.
        /// </summary>
        public bool Veci(Student st)
        {
            if (this.brojPoena > st.brojPoena)
                return true;
            else return false;
        }

        public override String ToString()
        {
            // The date uses the default DateTime formatting for the current culture, and the index
            // and year are joined with a slash, for example 123/2020.
            return imeIPrezime + ", " + datumRodjenja + ", " + indeks + "/" + godinaUpisa + ", broj poena =" + brojPoena;
        }

    }
}
