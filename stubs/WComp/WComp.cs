// Stand-in pour l'API du conteneur WComp (le programme qui charge les beans) :
// seuls les trois membres qu'utilisent les beans de SmartDrying.
using System;

namespace WComp.Beans
{
    // Marque une classe comme bean WComp, rangé dans la catégorie donnée.
    [AttributeUsage(AttributeTargets.Class)]
    public class BeanAttribute : Attribute
    {
        private string category;

        public string Category
        {
            get { return category; }
            set { category = value; }
        }
    }

    // Bean qui lance ses propres threads : le conteneur appelle Stop() quand il le décharge.
    public interface IThreadCreator
    {
        void Stop();
    }
}

namespace WComp.Util
{
    public static class Logger
    {
        // Écrit chaque message sur la sortie standard.
        public static void Info(string message)
        {
            Console.WriteLine(message);
        }
    }
}
