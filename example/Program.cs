/*
 * Writes X and Label of a Point by name through reflection, then prints each value read back with
 * its member type's name.
 */
using System;

namespace LanmeTra
{
    internal class Point
    {
        public int X;
        public string Label { get; set; }
    }

    internal static class Program
    {
        private static void Main()
        {
            var point = new Point();
            foreach(var (name, value) in new (string, object)[] { ("X", 3), ("Label", "origin") })
            {
                // Indexing the array throws IndexOutOfRangeException if no public member has this
                // name.
                var member = typeof(Point).GetMember(name)[0];
                member.SetValue(point, value);
                Console.WriteLine(name + " = " + member.GetMemberValue(point) + " (" + member.GetMemberType().Name + ")");
            }
        }
    }
}
