/*
 * Tests the MemberInfo extensions against a private Sample class with a field, property, event and
 * method, looking each member up by name; the method stands for the unsupported kind.
 */
using System;
using System.Reflection;
using Xunit;

namespace LanmeTra
{
    public class MemberInfoExtensionTests
    {
        private class Sample
        {
            public int Field;
            public string Property { get; set; }
            /// <summary>
            /// Never raised; it is here so GetMemberType can be checked on an event.
            /// </summary>
            public event EventHandler Changed;
            public void Method() { }
        }

        /// <summary>
        /// Takes the first match; Sample has no overloads, so each name resolves to one member.
        /// </summary>
        private static MemberInfo Member(string name)
        {
            return typeof(Sample).GetMember(name)[0];
        }

        [Fact]
        public void SetValueWritesFieldAndProperty()
        {
            var sample = new Sample();
            Member("Field").SetValue(sample, 5);
            Member("Property").SetValue(sample, "text");
            Assert.Equal(5, sample.Field);
            Assert.Equal("text", sample.Property);
        }

        [Fact]
        public void GetMemberValueReadsFieldAndProperty()
        {
            var sample = new Sample { Field = 7, Property = "read" };
            Assert.Equal(7, Member("Field").GetMemberValue(sample));
            Assert.Equal("read", Member("Property").GetMemberValue(sample));
        }

        [Fact]
        public void GetMemberTypeOfFieldPropertyAndEvent()
        {
            Assert.Equal(typeof(int), Member("Field").GetMemberType());
            Assert.Equal(typeof(string), Member("Property").GetMemberType());
            Assert.Equal(typeof(EventHandler), Member("Changed").GetMemberType());
        }

        [Fact]
        public void MethodMemberThrows()
        {
            var method = Member("Method");
            // Assert.Throws matches the exact type, so these require a plain Exception, not a
            // subclass.
            Assert.Throws<Exception>(() => method.SetValue(new Sample(), 1));
            Assert.Throws<Exception>(() => method.GetMemberValue(new Sample()));
            // The type query instead fails with an ArgumentException whose ParamName is "member".
            Assert.Equal("member", Assert.Throws<ArgumentException>(() => method.GetMemberType()).ParamName);
        }
    }
}
