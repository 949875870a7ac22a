/*
 * A student with an index, enrollment year, name and birth date that are fixed at construction,
 * plus a points value that can change. Ordering and equality both compare only the points, so two
 * different students with equal points compare as 0 and are Equal.
 */
using System;

namespace DrugiKolokvijum
{
   public class Student:IComparable<Student>,IEquatable<Student>
    {
        private int indeks;
				
		 public int Indeks
		 {
			get { return indeks; }
		 }
		 private int godinaUpisa;
				
		 public int GodinaUpisa
		 {
			get { return godinaUpisa; }
		 }
		 private string imeIPrezime;
				
		 public string ImeIPrezime
		 {
			get { return imeIPrezime; }
		 }
		 private DateTime datumRodjenja;
				
		 public DateTime DatumRodjenja
		 {
			get { return datumRodjenja; }
		 }

         private double brojPoena;

         public double BrojPoena
         {
             get { return brojPoena; }
             set { brojPoena = value; }
         }
		 
		public Student(int indeks, int godina, string imeIPrezime, DateTime datum)
		{ 
			 this.indeks = indeks;
			 this.godinaUpisa = godina;
			 this.imeIPrezime = imeIPrezime;
			 this.datumRodjenja = datum;
		
		}

        public override string ToString()
        {
            return ImeIPrezime + " : " + DatumRodjenja + ", " + Indeks + "/" + GodinaUpisa + ", broj poena=" + BrojPoena;
        }

        /// <summary>
        /// Returns only 1, 0 or -1, the exact values BinarnoStablo tests for. For example, 7.5
        /// against 7 gives 1, and 6 against 6 gives 0.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (brojPoena > other.brojPoena)
                return 1;
            else if (brojPoena == other.brojPoena)
                return 0;
            else
                return -1;
        }

        public bool Equals(Student other)
        {
            if (brojPoena == other.brojPoena)
                return true;
            else
                return false;
        }
    }
}
