/*
 * A trip between two cities made of a sequence of packages. dajAranzmane accepts the sequence only
 * if its first package starts and its last package ends at the trip's own destinations; otherwise
 * it throws GreskaPutovanja. The price and the text form both walk the stored array, which stays
 * unset until dodajAranzmane succeeds, so it must be called first. Packages between the first and
 * the last are not checked against each other.
 */
namespace prvi
{
        // Predstavlja putovanje koje se sastoji od liste aranžmana
        class Putovanje : IPopust 
        {
                private string pocetnaDestinacija;
                private string krajnjaDestinacija;
                protected Aranzman[] listaAranzmana;                
                public Putovanje(string poc, string kraj)
                {
                        pocetnaDestinacija = poc;
                        krajnjaDestinacija = kraj;
                }
                // Proverava da li lista aranžmana zadovoljava uslove (da pocetna destinacija  i krajnja destinacija np odgovaraju putovanju)
                // i dodaje je; ukoliko ne zadovoljava, ispaljuje izuzetak
                public void dodajAranzmane(Aranzman[] listaAranzmana)
                {
                        // Only the two ends are compared, with ordinal string equality. An empty
                        // array fails here with IndexOutOfRangeException before any
                        // GreskaPutovanja is built.
                        if (pocetnaDestinacija != listaAranzmana[0].PocetnaDestinacija)
                                throw new GreskaPutovanja(listaAranzmana[0], "Pocetna destinacija se ne poklapa");
                        else if (krajnjaDestinacija != listaAranzmana[listaAranzmana.Length - 1].KrajnjaDestinacija)
                                throw new GreskaPutovanja(listaAranzmana[listaAranzmana.Length - 1], "Krajnja destinacija se ne poklapa");

                        // The caller's array is kept by reference, so later changes to it also
                        // change the trip.
                        this.listaAranzmana = listaAranzmana;
                }               
                // Računa cenu putovanja sumirajući cene aranžmana u lisi aranžmana                
                public double CenaPutovanja
                {
                        get
                        {
                                int i = 0;
                                double suma = 0;
                                while (i < listaAranzmana.Length)
                                {
                                        // Each package adds its nights (times 0.7 when lastMinute)
                                        // plus full ticket prices; the first package in Program
                                        // gives 3 * 20 + 30 + 420 = 510.
                                        suma += listaAranzmana[i].CenaAranzmana();
                                        i++;
                                }
                                return suma;
                        }
                }
                public double Popust
                {
                        get
                        {
                                int i = 0;
                                double suma = 0;
                                while (i < listaAranzmana.Length)
                                {
                                        i++;
                                }
                                return suma;
                        }
                }
                public override string ToString()
                {
                        string ispis = "Putovanje: " + pocetnaDestinacija + " -> " + krajnjaDestinacija;
                        int i = 0;
                        while (i < listaAranzmana.Length)
                        {
                                // Entries are appended with a zero-based index and no separator,
                                // e.g. "Putovanje: Kragujevac -> Prag0. Aranzman: ...".
                                ispis += i + ". " + listaAranzmana[i].ToString();
                                i++;
                        }
                        return ispis;
                }
        }
}
