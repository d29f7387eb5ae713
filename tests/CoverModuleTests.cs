/*
 * Calls the unsafe functions of Module1 directly on structs kept on the stack or in unmanaged
 * memory, and checks the fields they read and write. Handle structs carry a GCHandle as a raw
 * pointer in _gch. The tests resolve that pointer back to the managed CD or DataBase and check
 * that a copy holds its own handle. The other tests fill struct fields by hand and check flag
 * values, iterator links, and counts derived from the first, last and end pointers.
 */
extern alias CoverModule;
using System;
using System.Runtime.InteropServices;
using Quanorel.Hitbase.DataBaseEngine;
using Xunit;
using M = CoverModule::Module1;
using std = CoverModule::std;

public unsafe class CoverModuleTests
{
    [Fact]
    public void HandlesKeepTheCDAndTheDataBase()
    {
        var cd = new CD { Title = "kept" };
        CoverModule::memory_allocation.cg source, copy, assigned;
        source._gch = GCHandle.ToIntPtr(GCHandle.Alloc(cd)).ToPointer();
        M.CreateCdHandle(&copy, &source);
        M.CreateCdHandle(&assigned);
        Assert.Null(M.GetCd(&assigned));
        M.AssignCdHandle(&assigned, &source);

        Assert.Same(cd, M.GetCd(&copy));
        Assert.Same(cd, M.ToCd(&assigned));
        // After source is freed and its _gch cleared, copy still resolves to cd, so the copy made
        // by CreateCdHandle refers to its own handle rather than to source's.
        M.FreeCdHandle(&source);
        Assert.True(source._gch == null);
        Assert.Same(cd, M.GetCd(&copy));

        var db = new DataBase();
        CoverModule::memory_allocation.ch dbSource, dbCopy;
        M.CreateDataBaseHandle(&dbSource);
        M.CreateDataBaseHandle(&dbCopy, &dbSource);
        GCHandle target = GCHandle.FromIntPtr((IntPtr)dbSource._gch);
        // The handle made for dbSource starts without a target. Setting the target here does not
        // reach dbCopy, which was made earlier and stays null until AssignDataBaseHandle.
        target.Target = db;
        Assert.Same(db, M.ToDataBase(&dbSource));
        Assert.Null(M.ToDataBase(&dbCopy));
        M.AssignDataBaseHandle(&dbCopy, &dbSource);
        Assert.Same(db, M.ToDataBase(&dbCopy));
        M.FreeDataBaseHandle(&dbCopy);
        Assert.True(dbCopy._gch == null);
    }

    [Fact]
    public void DocumentFlagsAndArchiveMode()
    {
        CoverModule::MFC_Classes.CDocument document;
        M.SetModifiedFlag(&document, 5);
        // The flag comes back as 5, not 1, so the value is kept as given.
        Assert.Equal(5, M.IsModified(&document));

        CoverModule::MFC_Classes.CArchive archive;
        archive.m_nMode = 2;
        // Mode 2 reads as storing and mode 3 does not, while bvj answers the other way for both
        // modes.
        Assert.Equal(1, M.IsStoring(&archive));
        Assert.Equal(0, M.bvj(&archive));
        archive.m_nMode = 3;
        Assert.Equal(0, M.IsStoring(&archive));
        Assert.Equal(1, M.bvj(&archive));
    }

    [Fact]
    public void IteratorsContainersStringsAndSizes()
    {
        std._Container_base_aux container;
        std._Aux_cont aux;
        M.InitAuxContainer(&aux, &container);
        Assert.True(M.GetAuxContainer(&aux) == &container);
        container._Myownedaux = &aux;

        std._Iterator_base_aux first, second;
        M.InitIteratorBase(&first);
        M.InitIteratorBase(&second);
        Assert.False(M.IteratorHasContainer(&first));
        // Two iterators that both have no container count as sharing one; once only first is given
        // a container, they no longer do.
        Assert.True(M.IteratorsShareContainer(&first, &second));
        M.SetIteratorContainer(&first, &container);
        Assert.True(M.IteratorHasContainer(&first));
        Assert.False(M.IteratorsShareContainer(&first, &second));

        CoverModule::ATL.cd a, b;
        Assert.NotEqual(M.StringsEqual(&a, &b), M.StringsDiffer(&a, &b));

        int* rect = stackalloc int[4];
        M.RectInit((CoverModule::MFC_Classes.CRect*)rect, 1, 2, 3, 4);
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { rect[0], rect[1], rect[2], rect[3] });
        int* size = stackalloc int[2];
        M.bhm((CoverModule::MFC_Classes.CSize*)size, 640, 480);
        Assert.Equal(480, size[1]);
    }

    [Fact]
    public void AVectorOfColumnsInNativeMemory()
    {
        int columnSize = sizeof(CoverModule::vector_tools.CCoverColumn);
        var elements = (CoverModule::vector_tools.CCoverColumn*)Marshal.AllocHGlobal(columnSize * 4);
        std._Aux_cont aux;
        std.ci columns;
        columns._Myownedaux = &aux;
        columns._Myfirst = elements;
        columns._Mylast = elements + 2;
        columns._Myend = elements + 4;
        // Capacity is counted from _Myfirst to _Myend: elements + 4 gives 4, and with _Myfirst set
        // to null it gives 0.
        Assert.Equal(4u, M.GetColumnCapacity(&columns));

        std.dg iterator;
        M.GetColumnBegin(&columns, &iterator);
        Assert.True(iterator._Myptr == elements);
        Assert.True(iterator._Myproxy == &aux);
        columns._Myfirst = null;
        Assert.Equal(0u, M.GetColumnCapacity(&columns));

        // The module steps over its label forms 28 bytes at a time.
        var forms = (CoverModule::mmCoverLabeling.CCoverZweckform*)Marshal.AllocHGlobal(28 * 4);
        std.ck labelForms;
        labelForms._Myfirst = forms;
        labelForms._Mylast = (CoverModule::mmCoverLabeling.CCoverZweckform*)((byte*)forms + 28 * 4);
        // The count is the byte distance 28 * 4 = 112 divided by 28, which gives 4.
        Assert.Equal(4u, M.GetZweckformCount(&labelForms));
    }
}
