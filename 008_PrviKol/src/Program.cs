using System;
using System.Collections.Generic;
using System.Linq;

namespace PrviKol
{
    /// <summary>
    /// A trip is a chain of packages from pocetnaDestinacija to krajnjaDestinacija, and its
    /// discount is the sum of the package discounts.
    /// </summary>
    public class Putovanje:IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        protected List<Aranzman> listaAranzmana = new List<Aranzman>();
        public Putovanje(string pocetnaDestinacija, string krajnjaDestinacija)
        {
            this.pocetnaDestinacija = pocetnaDestinacija;
            this.krajnjaDestinacija = krajnjaDestinacija;

        }

        //funckija za prosledjivanje svih aranzmana za date destinacije
        public void dodajAranzmane(List<Aranzman> lista)
        {
            // Only the first package's start and the last package's end are checked, both against
            // the trip's start, since the last package brings the traveller back. The links
            // between neighbouring packages are not compared. An empty list makes First() throw
            // InvalidOperationException.
            if (lista.First().PocetnaDestinacija != pocetnaDestinacija)
                throw new GreskaPutovanja(lista.First(), "Ne poklapa se prvi");
            if (lista.Last().KrajnjaDestinacija != pocetnaDestinacija)
                throw new GreskaPutovanja(lista.Last(), "Ne poklapa se poslednji");
                // The list is stored by reference only after both checks pass, so a rejected list
                // leaves any earlier list in place.
                listaAranzmana = lista;
        }
        //cena putovanja se dobija kao suma svih aranzmana u putovanju
        public double CenaPutovanja
        {
            get
            {
                // This sums package prices, and each package price already includes its nights and
                // tickets. Until dodajAranzmane succeeds, listaAranzmana is empty and this is 0.
                double cena = 0;
                foreach (Aranzman a in listaAranzmana)
                {
                    cena += a.CenaAranzmana;
                }
                return cena;
            }
        }
        //popust je prsotu suma svih popusta iz aranzmana
        public double Popust
        {
            get
            {
                // Packages that appear twice in the list are counted twice, both here and in
                // CenaPutovanja.
                double p = 0;
                foreach (Aranzman a in listaAranzmana)
                {
                    p += a.Popust;
                }
                return p;
            }
        }
        //ispsi se izposiuju aranzmani koji se nalaze u putovanju
        public override string ToString()
        {
            string s = "Putovanje:" + pocetnaDestinacija + "->" + krajnjaDestinacija;
            foreach (Aranzman a in listaAranzmana)
                s += a.ToString();
            return s;
        }

    }
    //klasa karata
    public abstract class Karta
    {
        //podaci o karte
        protected string id;
        protected string pocetnaDestinacija;
        protected string krajnjaDestinacija;
        protected double razdaljinaUKilometrima;
        protected double cenaKartePoKilometru;
        //apstraktna f-ja za dobijanje konacne cena karte
        public abstract double dajCenuKarte();

        /// <summary>
        /// Distance and price per kilometre are stored as given, without range checks. Subclasses
        /// compute the price from them.
        /// </summary>
        public Karta(string id, string pocetnaDest, string krajnjaDest, double razdaljina, double cenaPoKM)
        {
            this.id = id;
            this.pocetnaDestinacija = pocetnaDest;
            this.krajnjaDestinacija = krajnjaDest;
            this.razdaljinaUKilometrima = razdaljina;
            this.cenaKartePoKilometru = cenaPoKM;
        }
        //getteri za polja
        public string PocetnaDestinacija
        {
            get { return pocetnaDestinacija; }
        }
        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
        }
        //ispis karte
        public override string ToString()
        {
            return id + '-' + pocetnaDestinacija + "->" + krajnjaDestinacija;
        }
    }
    //klasa avionske karte, povlacenje iz klase Karta
    public class AvionskaKarta : Karta, IPopust
    {
        protected bool prtljag;
        protected bool lastMinute;

        public AvionskaKarta(string id, string pocetnaDest, string krajnjaDest, double razdaljina, double cenaPoKM, bool prtljag, bool lastMin)
            : base(id, pocetnaDest, krajnjaDest, razdaljina, cenaPoKM)
        {
            this.prtljag = prtljag;
            this.lastMinute = lastMin;
        }

        //implementacija f-je za dobijanje cene
        public override double dajCenuKarte()
        {
            // For example, AVION_102 gives 320 km * 1 = 320, plus 100 for luggage, for a price of
            // 420.
            double cena = razdaljinaUKilometrima * cenaKartePoKilometru;
            if (prtljag)
                cena += 100;
            return cena;
        }

        //gettovanje popusta
        public double Popust
        {
            get
            {
                    double cena;
                    // The last-minute discount is half of the full ticket price including luggage.
                    // For example, 420 gives a discount of 210, and 442 * 0.05 = 22.1 gives 11.05.
                    // Without lastMinute the discount is 0.
                    cena = dajCenuKarte();
                    if (lastMinute)
                        return cena * 0.5;
                    else return 0;
            }
        }
    }

    //autobuska karta
    public class AutobuskaKarta : Karta
    {
        public AutobuskaKarta(string id, string pocetnaDest, string krajnjaDest, double razdaljina, double cenaPoKM)
            : base(id, pocetnaDest, krajnjaDest, razdaljina, cenaPoKM)
        {
        }
        //cena je prosti proizvod razdaljine i cene po kilometru, bez popusta
        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }
    }

    //klasa za izuzetak grakse na putovanju
    public class GreskaPutovanja : Exception
    {
        /// <summary>
        /// The package is kept so that ToString can print its route and tickets next to the
        /// message.
        /// </summary>
        protected Aranzman aranzman;
        public GreskaPutovanja(Aranzman aranzman, string poruka) : base(poruka)
        {
            this.aranzman = aranzman;
        }

        //override ispisa sa ispisom odredista date greske
        public override string ToString()
        {
            return aranzman.ToString() + " " + base.Message;
        }
    }
    //klasa aranzmana, povlacenje iz interfejsa IPopust
    public class Aranzman:IPopust
    {
        //podaci aranzmana
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        //da li je aranzman po poslednjem trenutku
        private bool lastMinute;
        //koliko noci se bravi u datoj destinaciji
        private int brojNocenja;
        //jedinicna cena noci
        private double cenaNocenja;
        //polje za dobijanje svih karata za aranzman povezli se od pocetne ka krajnjoj destinaciji
        protected List<Karta> listaKarata = new List<Karta>();
        //getteri za polja.
        public string PocetnaDestinacija
        {
            get { return pocetnaDestinacija; }
        }
        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
        }
        //konstruktor aranzmana
        public Aranzman(string pocetnaDestinacija, string krajnjaDest, int brojNocenja, double cenaNoc, bool lastMin)
        {
            this.pocetnaDestinacija = pocetnaDestinacija;
            this.krajnjaDestinacija = krajnjaDest;
            this.lastMinute = lastMin;
            this.brojNocenja = brojNocenja;
            this.cenaNocenja = cenaNoc;

        }

        //f-ja za dodavanje konkretnih karata za aranzman, usput se proverava da li se date karte poklapaju pocetnoj i krajnjoj destinaciji
        public void dodajKarte(List<Karta> listaKarata)
        {
            // As with packages, only the end points of the ticket chain are checked. An empty list
            // throws from First().
            if (listaKarata.First().PocetnaDestinacija != pocetnaDestinacija)
                throw new GreskaAranzmana(listaKarata.First(),"pocetne destinacije se ne poklapaju");
            if (listaKarata.Last().KrajnjaDestinacija != krajnjaDestinacija)
                throw new GreskaAranzmana(listaKarata.Last(), "kranje destinacije se ne poklapaju");
                this.listaKarata = listaKarata;
        }
        //implementacija getera za cenu, cena se dobija kao suma cena svih karata uvecana za cenu noci
        public double CenaAranzmana
        {
            get
            {
                // Nights are priced as count * unit price. For example, 3 nights * 20 = 60 before
                // the tickets are added.
                double cenaAranzmana = brojNocenja * cenaNocenja;
                foreach (Karta k in listaKarata)
                    cenaAranzmana += k.dajCenuKarte();
                return cenaAranzmana;
            }
        }
        //implementacija getera za popust
        public double Popust
        {
            get
            {
                // The base discount is 30% of a single night's price, not of all nights. For
                // example, 20 * 0.3 = 6, whatever brojNocenja is.
                double popust = cenaNocenja * 0.3;
                IPopust ip;
                //ovde je iskocrisceno polimorfizam, posto karte mogu da budu avionske ili autobuske algoritam je zasnovan na kastovanju parametara ka interfejsu IPopust, 
                //ukoliko je kastovanje bezuspesno uzima se ista vrednost u obzir, inace se uvecava trenutni popust dobijenim popustom karte
                foreach (Karta k in listaKarata)
                {
                    // Tickets that do not implement IPopust, which means bus tickets, contribute
                    // nothing here.
                    ip = k as IPopust;
                    if (ip != null)
                    {
                        popust += ip.Popust;
                    }
                }
                return popust;
            }
        }
        //ispis aranzmana
        public override string ToString()
        {
            string s = "";
            s += "Aranzman:" + pocetnaDestinacija + "-" + krajnjaDestinacija;
            foreach (Karta k in listaKarata)
                s += '\n' + k.ToString();
            return s;
        }

    }
    public class Program
    {
        static void Main(string[] args)
        {
            Aranzman aranzman1 = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            List<Karta> karte1 = new List<Karta>();
            Putovanje putovanje = new Putovanje("Kragujevac", "Prag");
            List<Aranzman> listaAranzmana = new List<Aranzman>();
            List<Karta> karte2 = new List<Karta>();
            karte2.Add(new AvionskaKarta("AVION_201", "Budimpesta", "Prag", 442, 0.05, false, true));
            karte1.Add(new AutobuskaKarta("AUTOBUS_101", "Kragujevac", "Beograd", 150, 0.2));
            karte1.Add(new AvionskaKarta("AVION_102", "Beograd", "Budimpesta", 320, 1, true, true));
            List<Karta> karte3 = new List<Karta>();
            karte3.Add(new AvionskaKarta("AVION_301", "Prag", "Budimpesta", 442, 0.1, false, true));
            karte3.Add(new VoznaKarta("Voz_301", "Budimpesta", "Kragujevac", 470, 0.15));
            Aranzman aranzman2 = new Aranzman("Budimpesta", "Prag", 5, 20, true);
            Aranzman aranzman3 = new Aranzman("Prag", "Kragujevac", 0, 0, true);
            listaAranzmana.Add(aranzman1);
            listaAranzmana.Add(aranzman2);
            listaAranzmana.Add(aranzman3);
            try
            {
                // If one dodajKarte call throws, the calls after it in this try block do not run,
                // so those packages keep no tickets.
                aranzman1.dodajKarte(karte1);
                aranzman2.dodajKarte(karte2);
                aranzman3.dodajKarte(karte3);
            }
            catch (GreskaAranzmana g)
            {
                Console.WriteLine(g.ToString());
            }
            try
            {
                // Prices are still printed after a caught GreskaPutovanja, using whatever
                // listaAranzmana holds at that point.
                putovanje.dodajAranzmane(listaAranzmana);
            }
            catch(GreskaPutovanja g)
            {
                Console.WriteLine(g.ToString());
            }
            Console.WriteLine("cena putavanje je {0}",putovanje.CenaPutovanja);
            Console.WriteLine("popust je {0}", putovanje.Popust);
            Console.Read();
        }
    }
    public class VoznaKarta : Karta, IPopust
    {
        public VoznaKarta(string id, string pocetnaDest, string krajnjaDest, double razdaljina, double cenaPoKM) : base(id, pocetnaDest, krajnjaDest, razdaljina, cenaPoKM)
        {
        }
        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }
        public double Popust
        {
            get
            {
                // The discount grows with the price per km and with the distance above 100 km. For
                // example, Voz_301 gives 0.15 * (470 - 100) * 0.1 = 5.55. It turns negative
                // below 100 km.
                return cenaKartePoKilometru * (razdaljinaUKilometrima - 100) * 0.1;
            }
        }
    }
}
