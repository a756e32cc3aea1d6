/*
 * Checks by reflection that every interface in the assembly defining ISopsOptimizee carries
 * consistent COM dispatch IDs. Each property needs a DispId, each of its accessors needs the same
 * one, and each GetEnumerator needs -4, the ID COM reserves for enumerators.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Optimize.Tests
{
    public class ComContractTests
    {
        /// <summary>
        /// Yields null when the attribute is absent, so an accessor lacking a DispId fails the
        /// comparison with its property's ID.
        /// </summary>
        private static int? DispId(MemberInfo member) => member.GetCustomAttribute<DispIdAttribute>()?.Value;

        [Fact]
        public void AccessorsCarryTheirPropertysDispIdAndEnumeratorsCarryNewEnum()
        {
            var interfaces = typeof(ISopsOptimizee).Assembly.GetTypes().Where(t => t.IsInterface);
            foreach (var type in interfaces)
            {
                foreach (var property in type.GetProperties())
                {
                    Assert.NotNull(DispId(property));
                    foreach (var accessor in property.GetAccessors())
                        Assert.True(DispId(property) == DispId(accessor), $"{type.Name}.{accessor.Name}");
                }
                foreach (var method in type.GetMethods().Where(m => m.Name == "GetEnumerator"))
                    Assert.Equal(-4, DispId(method));
            }
        }
    }
}
