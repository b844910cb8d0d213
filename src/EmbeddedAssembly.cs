// Written for the missing embedded-assembly loader of Program.2.cs: the outside DLLs travel
// inside the program as manifest resources; Load reads one and keeps the assembly, Get hands it
// to AppDomain.AssemblyResolve. A resource that is not embedded is passed over.
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Sales_Stocks
{
    public static class EmbeddedAssembly
    {
        static Dictionary<string, Assembly> dic = new Dictionary<string, Assembly>();

        public static void Load(string embeddedResource, string fileName)
        {
            using (Stream stm = typeof(EmbeddedAssembly).Assembly.GetManifestResourceStream(embeddedResource))
            {
                if (stm == null)
                    return;
                byte[] ba = new byte[stm.Length];
                stm.Read(ba, 0, ba.Length);
                Assembly asm = Assembly.Load(ba);
                dic[asm.GetName().Name] = asm;
            }
        }

        public static Assembly Get(string assemblyFullName)
        {
            Assembly asm;
            dic.TryGetValue(new AssemblyName(assemblyFullName).Name, out asm);
            return asm;
        }
    }
}
