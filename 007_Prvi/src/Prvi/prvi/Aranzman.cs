namespace prvi
{
        // Predstavlja aranžman koji se sastoji od noćenja i liste karata
        class Aranzman : IPopust
        {
                private string pocetnaDestinacija;
                private string krajnjaDestinacija;
                private bool lastMinute;
                private int brojNocenja;
                private double cenaNocenja;
                protected Karta[] karte;

                public string PocetnaDestinacija
                {
                        get { return pocetnaDestinacija; }
                }
                public string KrajnjaDestinacija
                {
                        get { return krajnjaDestinacija; }
                }
                public Aranzman(string poc, string kraj, int brn, double cn, bool lm)
                {
                        pocetnaDestinacija = poc;
                        krajnjaDestinacija = kraj;
                        lastMinute = lm;
                        brojNocenja = brn;
                        cenaNocenja = cn;
                }
                // Proverava da li se prva i poslednja karta poklapaju sa aranžmanom i dodaje karte;
                // ukoliko se ne poklapaju, ispaljuje izuzetak
                public void dodajKarte(Karta[] listaKarata)
                {
                        // Only the first and last tickets are checked against the package; tickets
                        // in between are not checked against each other. An empty array throws
                        // IndexOutOfRangeException here, before any check.
                        if (listaKarata[0].PocetnaDestinacija != pocetnaDestinacija)
                                throw new GreskaAranzmana(listaKarata[0], "Pocetna karta se ne poklapa");
                        int poslednja = listaKarata.Length - 1;
                        if (listaKarata[poslednja].KrajnjaDestinacija != krajnjaDestinacija)
                                throw new GreskaAranzmana(listaKarata[poslednja], "Poslednja karta se ne poklapa");

                        // The array is stored by reference and replaces any earlier tickets, so
                        // later changes to the caller's array show up in this package.
                        karte = listaKarata;
                }
                // Cena noćenja (sa 30% popusta ukoliko je aranžman lastMinute) + cene karata bez popusta
                public double CenaAranzmana()
                {
                        // For example, 3 nights at 20 give 60, and 5 nights at 20 with lastMinute
                        // give 5 * 20 * 0.7 = 70.
                        double cenaSmestaja = brojNocenja * cenaNocenja;
                        if (lastMinute)
                                cenaSmestaja *= 0.7;
                        double cenaKarata = 0;
                        // dodajKarte must have been called first; until then karte is null and
                        // this throws NullReferenceException.
                        for (int i = 0; i < karte.Length; i++)
                        {
                                // Every ticket counts at its full price. For a package of 3 nights
                                // at 20 with a bus ticket of 150 km at 0.2, the total is 60 + 30 = 90.
                                cenaKarata += karte[i].dajCenuKarte();
                        }
                        return cenaSmestaja + cenaKarata;
                }
                public override string ToString()
                {
                        string ispis = "Aranzman: ";
                        int i = 0;
                        // Like CenaAranzmana, this needs dodajKarte to have run first. Each leg is
                        // written as "start - end.".
                        while (i < karte.Length)
                        {
                                ispis += karte[i].PocetnaDestinacija + " - " + karte[i].KrajnjaDestinacija + ".";
                                i++;
                        }
                        return ispis;
                }
        }
}
