// Stand-in for Xamarin.Essentials' vibration motor: prints a line instead.
using System;

namespace Xamarin.Essentials
{
    public static class Vibration
    {
        public static void Vibrate()
        {
            Console.WriteLine("Vibration.Vibrate");
        }
    }
}
