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
            typeof(Point).GetMember("X")[0].SetValue(point, 3);
            typeof(Point).GetMember("Label")[0].SetValue(point, "origin");
            foreach(var name in new[] { "X", "Label" })
            {
                var member = typeof(Point).GetMember(name)[0];
                Console.WriteLine(name + " = " + member.GetMemberValue(point) + " (" + member.GetMemberType().Name + ")");
            }
        }
    }
}
