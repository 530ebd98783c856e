/*
 * Solves a*x^2 + b*x + c = 0 by the quadratic formula, keeping the smaller root in X1 and the
 * larger in X2; the empty constructor leaves both at zero until Rozwiąż runs.
 */
using RównaniaKwadratowe2.Biblioteka;
using System;

namespace RównaniaKwadratowe2
{
    public class RozwiązywaczRównańKwadratowych
    {
        public double X1 { get; private set; }

        public double X2 { get; private set; }

        public RozwiązywaczRównańKwadratowych()
        {
        }

        public RozwiązywaczRównańKwadratowych(double a, double b, double c)
        {
            Rozwiąż(new WspółczynnikiRównaniaKwadratowego(a, b, c));
        }

        public void Rozwiąż(WspółczynnikiRównaniaKwadratowego współczynniki)
        {
            // A negative discriminant makes this NaN, and so both roots. Example: a=1, b=-3, c=2
            // gives sqrt(1)=1, so X1=1 and X2=2.
            double pierwiastekWyróżnika = Math.Sqrt(współczynniki.Wyróżnik);
            double x1 = (-współczynniki.B - pierwiastekWyróżnika) / (2 * współczynniki.A);
            double x2 = (-współczynniki.B + pierwiastekWyróżnika) / (2 * współczynniki.A);
            // For a < 0 the formula gives the larger root first, so X1 is chosen as the smaller.
            X1 = Math.Min(x1, x2);
            X2 = Math.Max(x1, x2);
        }
    }
}
