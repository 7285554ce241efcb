namespace Shell.NET.WShell {
   /// <summary>
   /// The namespace Shell.NET.WShell
   /// </summary>
   internal class NamespaceDoc {
   }
}
