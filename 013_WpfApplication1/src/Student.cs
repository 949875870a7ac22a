using System;

namespace WpfApplication1
{
    /// <summary>
    /// Klasa Student, koja implementira interfejs IComparable radi sortiranja studenata prema ostvarenom broju poena.
    /// </summary>
    public class Student : IComparable<Student>, IEquatable<Student>
    {
        /// <summary>
        /// Indeks studenta.
        /// </summary>
        protected int indeks;
        /// <summary>
        /// Godina upisa studenta.
        /// </summary>
        protected int godinaUpisa;
        /// <summary>
        /// Ime i prezime studenta.
        /// </summary>
        protected string imePrezime;
        /// <summary>
        /// Datum rodjenja studenta.
        /// </summary>
        protected DateTime datumRodjenja;
        /// <summary>
        /// Ostvaren broj poena.
        /// </summary>
        protected double brojPoena;



        /// <summary>
        /// Metoda koja vraca indeks studenta.
        /// </summary>
        public int Indeks
        {
            get { return indeks; }
        }


        /// <summary>
        /// Metoda koja vraca godinu upisa studenta.
        /// </summary>
        public int GodinaUpisa
        {
            get { return godinaUpisa; }
        }


        /// <summary>
        /// Metoda koja vraca ime i prezime studenta.
        /// </summary>
        public string ImePrezime
        {
            get { return imePrezime; }
        }


        /// <summary>
        /// Metoda koja vraca datum rodjenja studenta.
        /// </summary>
        public DateTime DatumRodjenja
        {
            get { return datumRodjenja; }
        }


        /// <summary>
        /// Metoda koja vraca ostvarene poene studenta.
        /// </summary>
        public double BrojPoena
        {
            get { return brojPoena; }
            // Points can change after insertion into a sorted structure; that leaves the student
            // out of order, since position is decided only at insertion.
            set { brojPoena = value; }
        }



        /// <summary>
        /// Konstruktor klase Student.
        /// </summary>
        /// <param name="indeks">Indeks studenta</param>
        /// <param name="godinaUpisa">Godina upisa studenta</param>
        /// <param name="imePrezime">Ime i prezime studenta</param>
        /// <param name="datumRodjenja">Datum rodjenja studenta</param>
        /// <param name="brojPoena">Broj ostvarenih poena studenta</param>
        public Student(int indeks, int godinaUpisa, string imePrezime, DateTime datumRodjenja, double brojPoena)
        {
            this.indeks = indeks;
            this.godinaUpisa = godinaUpisa;
            this.imePrezime = imePrezime;
            this.datumRodjenja = datumRodjenja;
            this.brojPoena = brojPoena;
        }



        /// <summary>
        /// Metoda koja vraca reprezentaciju studenta u obliku stringa.
        /// </summary>
        public string toString()
        {
            // The lowercase name does not override Object.ToString, so string formatting and debug
            // display do not use this text. The date prints in the current culture's format, for
            // example "Ana,1.2.2000. 0:00:00,123/2019,broj poena=85.5".
            return (ImePrezime + "," + DatumRodjenja + "," + Indeks + "/" + GodinaUpisa + ",broj poena=" + BrojPoena);
        }



        /// <summary>
        /// Metoda za poredjenje studenata prema ostvarenom broju poena
        /// </summary>
        public int CompareTo(Student other)
        {
            // ako je broj poena trenutnog studenta veci
            if (this.brojPoena > other.brojPoena) return 1;
            // ako je broj poena drugog studenta veci
            else if (this.brojPoena < other.brojPoena) return -1;
            // ako je broj poena jednak
            else return 0;
        }


        /// <summary>
        /// Metoda za poredjenje vrednosti studenata prema indeksu i godini upisa.
        /// </summary>
        public bool Equals(Student other)
        {
            // A null argument throws NullReferenceException here, and the same holds in CompareTo.
            // Object.Equals and GetHashCode are not overridden, so hashing collections and
            // object-typed equality still use reference identity.
            if (this.indeks == other.indeks && this.godinaUpisa == other.godinaUpisa) return true;
            else return false;
        }

    }
}
