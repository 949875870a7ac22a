/*
 * Holds one student's record in protected fields exposed as read-only properties, except
 * BrojPoena, whose setter the constructor also uses. ToString joins all five fields into one
 * display line.
 */
using System;

namespace kolok2
{
    public class Student
    {
        protected Int32 indeks; 
        protected Int32 godinaUpisa;
        protected String imePrezime;
        protected DateTime datumRodjenja;
        protected Double brojPoena;

        // Osobine
        public Int32    Indeks       { get { return indeks; } }                  // indeks
        public Int32    GodinaUpisa  { get { return godinaUpisa; } }             // godinaUpisa
        public String   ImePrezime   { get { return imePrezime; } }              // imePrezime
        public DateTime DatumRodjenja{ get { return datumRodjenja; } }           // datumRodjenja
        public Double   BrojPoena    { get { return brojPoena; } set { brojPoena = value; } }  // brojPoena

        // Konstruktor
        public Student(Int32 indeks, int godinaUpisa, string imePrezime, DateTime datumRodjenja, Double brojPoena)
        {
            this.indeks = indeks;
            this.godinaUpisa = godinaUpisa;
            this.imePrezime = imePrezime;
            this.datumRodjenja = datumRodjenja;
            this.BrojPoena = brojPoena;

        }
        public override string ToString()
        {
            // With imePrezime X, indeks 12, godinaUpisa 19 and brojPoena 85, the result is "
            // X:<date>,12/19, broj poena= 85", with a leading space and the date in the current
            // culture's format.
            return " " + imePrezime + ":" + datumRodjenja + "," + indeks + "/" +
            godinaUpisa + ", broj poena= " + brojPoena;

        }
    }
}
