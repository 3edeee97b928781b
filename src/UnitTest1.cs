/*
 * Exercises the static REG_MARK_LIB methods for registration marks with MSTest: validity checks
 * through CheckMark, successor marks through GetNextMarkAfter, successors bounded by a range
 * through GetNextMarkAfterInRange, and counts through GetCombinationsCountInRange. Each test
 * method calls the library directly with literal marks and asserts a value, a type or a thrown
 * exception. No state is shared between tests, so they can run in any order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Session2;

namespace UnitTestSession2
{
    /// <summary>
    /// MSTest finds this class and each test in it only through the attributes, so a method without
    /// [TestMethod] is silently not run.
    /// </summary>
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestAreEqualCheckMarkTrue()
        {
            // Expects a mark of one letter, three digits, two letters and a three-digit code to be
            // accepted.
            Assert.AreEqual(REG_MARK_LIB.CheckMark("C065MK078"), true);
        } // Proverka pravilnosti nomera, korrektnyj namber

        [TestMethod]
        public void TestAreEqualCheckMarkFalse()
        {
            Assert.AreEqual(REG_MARK_LIB.CheckMark("I714OP900"), false);
        } // Proverka pravilnosti nomera, nekorrektnyj namber

        [TestMethod]
        public void TestAreEqualGetNextMarkAfter()
        {
            // Expects only the numeric part to grow by one, 065 to 066, with the letters and the
            // code unchanged.
            Assert.AreEqual(REG_MARK_LIB.GetNextMarkAfter("C065MK078"), "C066MK078");
        } // Poluchenie sleduyshego korrektnogo formata C065MK078, udachno

        [TestMethod]
        public void TestAreNotEqualGetNextMarkAfter()
        {
            Assert.AreNotEqual(REG_MARK_LIB.GetNextMarkAfter("C065MK078"), "A66AA078");
        } // Poluchenie sleduyshego korrektnogo v datasete perehda, neudachno

        [TestMethod]
        public void TestIsTrueCheckMark()
        {
            Assert.IsTrue(REG_MARK_LIB.CheckMark("A000AA000"));
        } // Proverka spravedlivosti, tochno

        [TestMethod]
        public void TestIsFalseCheckMark()
        {
            // A digit in the first letter position must make the mark invalid.
            Assert.IsFalse(REG_MARK_LIB.CheckMark("0000AA000"));
        } // Proverka spravedlivosti, loserom

        [TestMethod]
        public void TestIsInstanceOfTypeGetNextMarkAfterInRange()
        {
            // Only the return type is checked here; the exact value "out of stock" for the same
            // arguments is asserted in TestAreEqualGetNextMarkAfterInRange.
            Assert.IsInstanceOfType(REG_MARK_LIB.GetNextMarkAfterInRange("C148FY121", "C010HH00", "H091HY129"), typeof(string));
        } // Proverka instance tipa, udachno

        [TestMethod]
        public void TestAreNotEqualGetCombinationsCountInRange()
        {
            Assert.AreNotEqual(REG_MARK_LIB.GetCombinationsCountInRange("C065MK078", "C065MK097"), "19");
        } // Proverka ne ravnosti, udachno

        [TestMethod]
        public void TestIsNotInstanceOfTypeGetCombinationsCountInRange() // Proverka tipa, neudachno
        {
            Assert.IsNotInstanceOfType(REG_MARK_LIB.GetCombinationsCountInRange("C065MK078", "C065MK097"), typeof(bool));
        }

        [TestMethod]
        public void TestReferenceEqualsCheckMark()
        {
            // There is no assertion, so the test passes as long as neither call throws, whatever
            // CheckMark returns.
            REG_MARK_LIB.CheckMark("A00AA000");
            REG_MARK_LIB.CheckMark("A111AA111");
        }

        [TestMethod] //Proverka na ispynenie 1 isklyuchenj
        public void TestThrowsExceptionGetNextMarkAfter1()
        {
            // ThrowsException<Exception> passes only when the thrown type is exactly Exception, so
            // a library that threw a derived type such as ArgumentException would fail these
            // tests.
            Assert.ThrowsException<Exception>(()
                =>
            REG_MARK_LIB.GetNextMarkAfter("dd17dd"));
        }

        [TestMethod] //Proverka na ispynenie 2 isklyuchenj
        public void TestThrowsExceptionGetNextMarkAfter2()
        {
            Assert.ThrowsException<Exception>(()
                => REG_MARK_LIB.GetNextMarkAfter("йцу12"));
        }

        [TestMethod] //Proverka na ispynenie isklyuchenj
        public void TestThrowsExceptionGetNextMarkAfterInRange()
        {
            Assert.ThrowsException<Exception>(()
                => REG_MARK_LIB.GetNextMarkAfterInRange("PL43L32", "G143", "tr321hy092"));
        }
        [TestMethod] //Proverka na ispynenie 1 isklyuchenj
        public void TestThrowsExceptionGetCombinationsCountInRange1()
        {
            Assert.ThrowsException<Exception>(()
                => REG_MARK_LIB.GetCombinationsCountInRange("0F3S3", "54gww21"));
        }

        [TestMethod] //Proverka na ispynenie 2 isklyuchenj
        public void TestThrowsExceptionGetCombinationsCountInRange2()
        {
            Assert.ThrowsException<Exception>(()
                => REG_MARK_LIB.GetCombinationsCountInRange("G-1Kf", ""));
        }

        [TestMethod]
        public void TestAreEqualGetNextMarkAfterCarry()
        {
            // In this carry example, 999 wraps to 000 and the last letter steps from A to B; with
            // XX, both letters reset to AA and the first letter steps from A to B.
            Assert.AreEqual(REG_MARK_LIB.GetNextMarkAfter("A999AA78"), "A000AB78");
            Assert.AreEqual(REG_MARK_LIB.GetNextMarkAfter("A999XX77"), "B000AA77");
            // X999XX77 has nothing left to carry into, so the call must throw.
            Assert.ThrowsException<Exception>(()
                => REG_MARK_LIB.GetNextMarkAfter("X999XX77"));
        } // Perenos v bukvy i konec serij

        [TestMethod]
        public void TestAreEqualGetNextMarkAfterInRange()
        {
            Assert.AreEqual(REG_MARK_LIB.GetNextMarkAfterInRange("A005AA77", "A001AA77", "A010AA77"), "A006AA77");
            // An empty current mark yields the range start.
            Assert.AreEqual(REG_MARK_LIB.GetNextMarkAfterInRange("", "A001AA77", "A010AA77"), "A001AA77");
            // A current mark equal to the range end yields the string "out of stock" rather than
            // an exception.
            Assert.AreEqual(REG_MARK_LIB.GetNextMarkAfterInRange("A010AA77", "A001AA77", "A010AA77"), "out of stock");
            Assert.AreEqual(REG_MARK_LIB.GetNextMarkAfterInRange("C148FY121", "C010HH00", "H091HY129"), "out of stock");
        } // Sleduyshij v diapazone, nachalo i konec

        [TestMethod]
        public void TestAreEqualGetCombinationsCountInRange()
        {
            // Expects 3 for these two marks, which differ in both the number and the last series
            // letter.
            Assert.AreEqual(REG_MARK_LIB.GetCombinationsCountInRange("A001AB77", "A999AA77"), 3);
        } // Podschet cherez smenu bukv
    }
}
