// Заглушка Awesome.Iiko.ViewSession: эта библиотека запускает WPF-окна плагина. WPF здесь не работает,
// а плагин окон не открывает, поэтому методы ничего не делают.
namespace Awesome.Iiko.ViewSession
{
    public static class ViewSession
    {
        public static void Initialize()
        {
        }

        public static void Shutdown()
        {
        }
    }
}
