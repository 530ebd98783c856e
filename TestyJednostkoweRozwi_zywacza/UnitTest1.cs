/*
 * Unit tests pin down a quadratic solver's contract: the smaller root comes back in X1 and the
 * larger in X2. This holds for a double root, for random equations built from known roots, and
 * when the leading coefficient is negative. A separate coefficients type is checked to report
 * whether real roots exist.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using RównaniaKwadratowe2.Biblioteka;

namespace TestyJednostkoweRozwiązywacza
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestMethod1()
        {
            // (x - 1)^2 has discriminant 4 - 4 = 0, so both X1 and X2 must hold the double root 1.
            var r = new RównaniaKwadratowe2.RozwiązywaczRównańKwadratowych(1, -2, 1);
            Assert.AreEqual(1, r.X1);
            Assert.AreEqual(1, r.X2);
        }

        [TestMethod]
        public void TestMethod2()
        {
            //a*x^2 + b*x + c = 0
            //a*x^2 - a*(x1 + x2)*x + a*x1*x2
            const int iloscTestow = 1000;

            var generator = new Random();

            // Testujemy generyczny przypadek, gdzie pierwiastki są różne i jednokrotne
            for (int i = 0; i < iloscTestow; i++)
            {
                double a = generator.NextDouble();
                double x1 = generator.NextDouble();
                double x2 = generator.NextDouble();

                // Builds a*(x - x1)*(x - x2), so the roots are x1 and x2 whatever the leading
                // coefficient.
                double b = -a*(x1 + x2);
                double c = a*x1*x2;

                var r = new RównaniaKwadratowe2.RozwiązywaczRównańKwadratowych(a, b, c);
                // The 1e-8 tolerance absorbs floating-point rounding, and Min and Max fix the
                // expected order whichever root was drawn first.
                Assert.AreEqual(Math.Min(x1, x2), r.X1,1e-8);
                Assert.AreEqual(Math.Max(x1, x2), r.X2,1e-8);
            }
        }

        [TestMethod]
        public void UjemneAZachowujeKolejnośćPierwiastków()
        {
            // -(x - 1)(x - 2): the plain formula gives 2 first when a < 0.
            var r = new RównaniaKwadratowe2.RozwiązywaczRównańKwadratowych(-1, 3, -2);
            Assert.AreEqual(1, r.X1);
            Assert.AreEqual(2, r.X2);
        }

        [TestMethod]
        public void CzyIstniejąRozwiązaniaWymagaNiezerowegoAINieujemnegoWyróżnika()
        {
            // The discriminant here is 0 - 4 = -4, the next case has a = 0, and the two true cases
            // have discriminants 0 and 1.
            Assert.IsFalse(new WspółczynnikiRównaniaKwadratowego(1, 0, 1).CzyIstniejąRozwiązania);
            Assert.IsFalse(new WspółczynnikiRównaniaKwadratowego(0, 1, 1).CzyIstniejąRozwiązania);
            Assert.IsTrue(new WspółczynnikiRównaniaKwadratowego(1, -2, 1).CzyIstniejąRozwiązania);
            Assert.IsTrue(new WspółczynnikiRównaniaKwadratowego(1, -3, 2).CzyIstniejąRozwiązania);
        }
    }
}
