/*
 * Compares doubles as equal when they differ by less than 1e-9.
 */
using System;

namespace TelroZa.Utilities
{
    public static class DoubleUtilities
    {
        public const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double a, double b) => Math.Abs(a - b) < Tolerance;
    }
}
