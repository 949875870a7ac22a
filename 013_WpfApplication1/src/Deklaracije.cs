namespace WpfApplication1
{
    /// <summary>
    /// Delegat Selektuj predstavlja obrazac metode koja testira da li element zadovoljava uslov.
    /// </summary>
    /// <typeparam name="T">Tip predmeta koji se testira.</typeparam>
    /// <param name="tip">Predmet koji se testira</param>
    /// <returns>true ukoliko zadati element zadovoljava uslov da pripada novoj listi, false inace</returns>
    public delegate bool Selektuj<T>(T tip);
}
