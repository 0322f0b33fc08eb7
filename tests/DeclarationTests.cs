/*
 * These tests check, by reflection over the interop assembly, that every imported coclass is
 * paired with a coclass interface and a dispatch interface by name, and that a coclass method and
 * the interface method it implements share a DispId.
 */
namespace CAO.Tests {
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class DeclarationTests {
        static int? DispIdOf(MethodInfo method) => method.GetCustomAttribute<DispIdAttribute>()?.Value;

        [Fact]
        public void EveryCoclassBindsItsInterfacesByTheSameDispIds() {
            // The 8 is a fixed count of imported classes, so adding or removing a coclass means
            // updating it.
            Type[] coclasses = typeof(IDbConnect).Assembly.GetTypes().Where(t => t.IsClass && t.IsImport).ToArray();
            Assert.Equal(8, coclasses.Length);
            foreach (Type coclass in coclasses) {
                // The coclass name without its Class suffix gives both interface names, e.g.
                // LinkClass gives CAO.Link and CAO.ILink; GetType with true throws if either is
                // absent.
                string name = coclass.Name.Substring(0, coclass.Name.Length - "Class".Length);
                Type coclassInterface = coclass.Assembly.GetType("CAO." + name, true);
                Type dispatchInterface = coclass.Assembly.GetType("CAO.I" + name, true);
                Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
                Assert.Equal(dispatchInterface.GUID, coclassInterface.GUID);
                Assert.Contains(coclassInterface, coclass.GetInterfaces());

                foreach (Type implemented in coclass.GetInterfaces().Where(i => i.IsImport)) {
                    InterfaceMapping map = coclass.GetInterfaceMap(implemented);
                    // DispIdOf yields null when a method has no DispId attribute, so two methods
                    // that both lack one compare equal here.
                    for (int i = 0; i < map.InterfaceMethods.Length; i++)
                        Assert.True(DispIdOf(map.InterfaceMethods[i]) == DispIdOf(map.TargetMethods[i]),
                            $"{coclass.Name}.{map.TargetMethods[i].Name} and {implemented.Name}.{map.InterfaceMethods[i].Name} differ in DispId");
                }
            }
        }
    }
}
