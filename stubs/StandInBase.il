// Stand-in for Microsoft Excel (not available here): the [ComImport] base of the stand-in
// classes in ApplicationClass.cs. Written in IL so that its constructor has a body: a C#
// [ComImport] class gets an internal-call constructor, which makes Mono print a "cant resolve
// internal call" banner for every stand-in class. Assembled by ilasm (mono-devel) at build time.
.assembly extern mscorlib { .publickeytoken = (B7 7A 5C 56 19 34 E0 89) .ver 4:0:0:0 }
.assembly StandInBase { .ver 1:0:0:0 }
.module StandInBase.dll
.class public auto ansi import beforefieldinit Microsoft.Office.Interop.Excel.StandInComObject extends [mscorlib]System.Object
{
  .method public hidebysig specialname rtspecialname instance void .ctor() cil managed
  {
    .maxstack 8
    ldarg.0
    call instance void [mscorlib]System.Object::.ctor()
    ret
  }
}
