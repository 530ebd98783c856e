namespace RównaniaKwadratowe2.Biblioteka
{
    /// <summary>
    /// The coefficients of a*x^2 + b*x + c = 0. A struct, so its default (all zeros) is never null.
    /// </summary>
    public struct WspółczynnikiRównaniaKwadratowego
    {
        public double A { get; }

        public double B { get; }

        public double C { get; }

        public WspółczynnikiRównaniaKwadratowego(double a, double b, double c)
        {
            A = a;
            B = b;
            C = c;
        }

        public double Wyróżnik
        {
            get { return B * B - 4 * A * C; }
        }

        /// <summary>
        /// True when the equation is quadratic (a != 0) and has real roots.
        /// </summary>
        public bool CzyIstniejąRozwiązania
        {
            get { return A != 0 && Wyróżnik >= 0; }
        }
    }
}
