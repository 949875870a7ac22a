/*
 * Stores a student's index, year, name text, birth date and points, all fixed at construction
 * except the points, which also have a setter. Ordering and equality look only at the points, so
 * two different students with equal points compare as 0 and count as equal, and BinarnoStablo
 * sorts by points alone.
 */
using System;

namespace BradaLix
{
    class Student: IComparable<Student>, IEquatable<Student>
    {
        int indeks;
        int godinaUpisa;
        string imeiPrezime;
        DateTime datumrodjenja;
        double brojPoena;

        public int Indeks
        {
            get
            {
                return indeks;
            }

        }

        public int GodinaUpisa
        {
            get
            {
                return godinaUpisa;
            }

        }

        public string ImeIPrezime
        {
            get
            {
                return imeiPrezime;
            }

        }

        public DateTime DatumRodjenja
        {
            get
            {
                return datumrodjenja;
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

        public Student(int index, int godina, string ime,DateTime datum, double broj)
        {
            this.indeks = index; this.godinaUpisa = godina;
            this.imeiPrezime = ime;this.datumrodjenja = datum;
            this.BrojPoena = broj;
        }

        public string toString()
        {
          // Prints the date without zero padding, so a birth date of 5 March 1991 shows as
          // 5.3.1991.
          return ImeIPrezime + ", "+DatumRodjenja.Day+"."+DatumRodjenja.Month+"."+DatumRodjenja.Year+ ","+ Indeks+"/"+GodinaUpisa+",broj poena:"+BrojPoena;
        }

        /// <summary>
        /// Returns exactly 1, -1 or 0, which the == -1 test in BinarnoStablo.dodajVrednost needs;
        /// 7.5 against 9 gives -1.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (brojPoena > other.brojPoena)
                return 1;
            else if
                (BrojPoena < other.brojPoena)
                return -1;
            else
                return 0;
        }

        public bool Equals(Student other)
        {
            // Uses exact double equality, so names and indexes play no part.
            if (brojPoena == other.brojPoena)
                return true;
            return false;
        }
    }
    public delegate bool Selektuj<T>(T vrednost);
}
