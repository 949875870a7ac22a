namespace IIKolokvijum
{
    using System;

    /// <summary>
    /// Holds one student's record, in which only the point count can change after construction.
    /// Ordering goes by points alone, and equality by reference.
    /// </summary>
    class Student : IComparable<Student>, IEquatable<Student>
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
        public Student(int index, int godina, string ime, DateTime datum)
        {
            this.index = index;
            godinaUpisa = godina;
            imeIPrezime = ime;
            datumRodjenja = datum;
        }

        /// <summary>
        /// Leaves every field at its default; MainWindow uses it as a probe that carries points
        /// only.
        /// </summary>
        public Student() { }

        public bool Equals(Student other)
        {
            // base is object here, so this is reference equality: two separate students with
            // identical data are not equal.
            if (base.Equals(other)) return true;
            else return false;
        }
        /// <summary>
        /// Returns exactly -1, 0 or 1, which BinarnoStablo and MainWindow rely on when they test
        /// for == 1.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (this.brojPoena == other.brojPoena) return 0;
            if (this.brojPoena > other.brojPoena) return 1;
            else return -1;
        }
        public override string ToString()
        {
            // Gives the name, the birth date in the current culture's DateTime format,
            // index/enrolment year, then points.
            return imeIPrezime + ": " + datumRodjenja + ", " + index + "/" + godinaUpisa + ", " + brojPoena;
        }
    }


    public delegate bool Funkcija();
    public delegate bool Selektuj<T>(T item);
    
}
