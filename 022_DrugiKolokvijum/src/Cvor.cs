/*
 * One node of a binary tree. It holds a value fixed in the constructor and left and right child
 * links that start null and that BinarnoStablo's insertion fills in as the tree grows.
 */
namespace DrugiKolokvijum
{
   public class Cvor<T>
    {
        private T vrednost;
        private Cvor<T> desnoDete;
        private Cvor<T> levoDete;

        public T Vrednost
        {
            get 
            { 
                return vrednost; 
            }
        }
        
        public Cvor<T> DesnoDete
        {
            get { return desnoDete; }
            set { desnoDete = value; }
        }

        public Cvor<T> LevoDete
        {
            get { return levoDete; }
            set { levoDete = value; }
        }

        /// <summary>
        /// A new node has no children, so it enters the tree as a leaf.
        /// </summary>
        public Cvor(T vrednost)
        {
            this.vrednost = vrednost;
            desnoDete = null;
            levoDete = null;

        }
    }

}
