using System.Windows;

namespace DrugiKolokvijum
{
    /// <summary>
    /// Generički delegat za selekciju.
    /// </summary>
    /// <typeparam name="T">Tip podatka u uslovima i podacima.</typeparam>
    /// <param name="uslov">Uslov koji se primenjuje na kalkulaciju.</param>
    /// <param name="vrednost">Podatak nad kojim se ispituje uslov.</param>
    /// <returns>True ako vrednost zadovoljava uslov, False inače.</returns>
    public delegate bool DelegatSelekcije<T>(T uslov, T vrednost);
}
