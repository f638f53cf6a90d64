using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Program.Tests
{
    // The rule the files state for late-bound callers: each ComImport class member has the DispId
    // of the interface member it implements, and each coclass interface names its class and carries
    // the Guid of its default interface.
    public class DispIdRuleTests
    {
        static readonly Assembly[] Libraries =
        {
            typeof(NorvoRa.xnErrorsClass).Assembly,
            typeof(WelraVan.__xnDialogs).Assembly,
            typeof(ConceptComTimeSurvey.cptTimeSurveyClass).Assembly,
        };

        static int? DispIdOf(MethodInfo method)
        {
            var onMethod = method.GetCustomAttribute<DispIdAttribute>();
            if (onMethod != null)
            {
                return onMethod.Value;
            }
            var owner = method.DeclaringType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(p => p.GetGetMethod(true) == method || p.GetSetMethod(true) == method);
            return owner?.GetCustomAttribute<DispIdAttribute>()?.Value;
        }

        [Fact]
        public void ClassMembersAndCoclassInterfacesAgreeWithTheirInterfaces()
        {
            var faults = new System.Collections.Generic.List<string>();
            var types = Libraries.SelectMany(a => a.GetTypes()).ToList();
            foreach (var cls in types.Where(t => t.IsClass && t.IsImport))
            {
                foreach (var iface in cls.GetInterfaces().Where(i => i.IsImport))
                {
                    var map = cls.GetInterfaceMap(iface);
                    for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    {
                        int? expected = DispIdOf(map.InterfaceMethods[i]);
                        int? actual = DispIdOf(map.TargetMethods[i]);
                        if (expected != actual)
                        {
                            faults.Add(cls.Name + "." + map.TargetMethods[i].Name + ": " + actual + " on the class, " + expected + " on " + iface.Name);
                        }
                    }
                }
            }
            var coclassInterfaces = types.Where(t => t.IsInterface && t.GetCustomAttribute<CoClassAttribute>() != null).ToList();
            foreach (var coclass in coclassInterfaces)
            {
                var cls = coclass.GetCustomAttribute<CoClassAttribute>().CoClass;
                var defaultInterface = coclass.GetInterfaces().First(i => i.IsImport);
                if (!coclass.IsAssignableFrom(cls) || !cls.IsImport)
                {
                    faults.Add(coclass.Name + " names " + cls.Name + ", which does not implement it");
                }
                if (coclass.GUID != defaultInterface.GUID)
                {
                    faults.Add(coclass.Name + " does not carry the Guid of " + defaultInterface.Name);
                }
            }
            Assert.Empty(faults);
            Assert.Equal(7, coclassInterfaces.Count);
        }
    }
}
