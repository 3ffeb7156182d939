internal partial class Module1
{
    /// <summary>
    /// Initializes the 8-byte object at self. Both 4-byte words are zeroed first, so ceb is called
    /// on a zeroed object, and then the first word receives ceb's result. _Pred and _Al are not
    /// read. Returns self so the call can be chained.
    /// </summary>
    static internal unsafe global::std.ma* cdb(global::std.ma* self, global::std.mc* _Pred, global::std.md* _Al)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)self)=((int)ceb(((global::std.mf*)self)));
        }
        return self;
    }
    /// <summary>
    /// Frees the node with delete. self is ignored, and the nodes linked from this node are not
    /// touched here.
    /// </summary>
    static internal unsafe void cdc(global::std.mf* self, global::std.me* _Pnode)
    {
        delete(((void*)_Pnode));
    }
    /// <summary>
    /// Returns the node's own address retyped as a pointer to the link in its first 4 bytes. This
    /// is the offset-0 link that cdq follows after it has freed a node's offset-8 side.
    /// </summary>
    static internal unsafe global::std.me** cdd(global::std.me* _Pnode)
    {
        return ((global::std.me**)_Pnode);
    }
    /// <summary>
    /// Builds a one-word handle that holds the node's address as a 32-bit int. _Plist is not
    /// stored, so the handle carries no reference to any container.
    /// </summary>
    static internal unsafe global::std.lv* ccw(global::std.lv* self, global::std.me* _Pnode, global::std.mg* _Plist)
    {
        {
            *((int*)self)=((int)_Pnode);
        }
        return self;
    }
    /// <summary>
    /// Follows the node address held in the handle's first word and returns the payload that starts
    /// 16 bytes into that node. cdo and cez use the same offset.
    /// </summary>
    static internal unsafe global::std.lz* cde(global::std.lv* self)
    {
        return (global::std.lz*)(*((int*)self)+16);
    }
    /// <summary>
    /// Sets the handle's single word to zero, so it points at no node.
    /// </summary>
    static internal unsafe global::std.mi* cdf(global::std.mi* self)
    {
        {
            *((int*)self)=((int)0);
        }
        return self;
    }
    /// <summary>
    /// Same steps as cdb without a comparer argument: both words are zeroed, then ceb's result is
    /// stored in the first word.
    /// </summary>
    static internal unsafe global::std.mb* cdi(global::std.mb* self, global::std.md* _Al)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)self)=((int)ceb(((global::std.mf*)self)));
        }
        return self;
    }
    /// <summary>
    /// Returns _Result unchanged; self is not read.
    /// </summary>
    static internal unsafe global::std.mj* cdj(global::std.mf* self, global::std.mj* _Result)
    {
        return _Result;
    }
    /// <summary>
    /// Frees the block at _Ptr. _Count is ignored, so a block from cee is released the same way
    /// whatever count it was made with.
    /// </summary>
    static internal unsafe void cdk(global::std.mj* self, global::std.me* _Ptr, global::System.UInt32 _Count)
    {
        delete(((void*)_Ptr));
    }
    /// <summary>
    /// Address of the byte at offset 13 of a node. cdq stops its walk when this byte is nonzero.
    /// </summary>
    static internal unsafe sbyte* cdl(global::std.me* _Pnode)
    {
        return (((sbyte*)_Pnode)+13);
    }
    /// <summary>
    /// Address of the 4-byte link at offset 4 of a node.
    /// </summary>
    static internal unsafe global::std.me** cdm(global::std.me* _Pnode)
    {
        return ((global::std.me**)((nint)_Pnode+4));
    }
    /// <summary>
    /// Address of the 4-byte link at offset 8 of a node. This is the side that cdq frees through a
    /// recursive call.
    /// </summary>
    static internal unsafe global::std.me** cdn(global::std.me* _Pnode)
    {
        return ((global::std.me**)((nint)_Pnode+8));
    }
    /// <summary>
    /// Address of the payload at offset 16. The node layout used here is links at 0, 4 and 8, flag
    /// bytes at 12 and 13, and the payload from 16, all inside a 32-byte block (see cee).
    /// </summary>
    static internal unsafe global::std.lz* cdo(global::std.me* _Pnode)
    {
        return ((global::std.lz*)((nint)_Pnode+16));
    }
    /// <summary>
    /// Overload of cdf that stores the node address in the handle's word; _Plist is ignored.
    /// </summary>
    static internal unsafe global::std.mi* cdf(global::std.mi* self, global::std.me* _Pnode, global::std.mg* _Plist)
    {
        {
            *((int*)self)=((int)_Pnode);
        }
        return self;
    }
    /// <summary>
    /// Frees a subtree of nodes. Each node whose byte at offset 13 is zero first has its offset-8
    /// subtree freed by a recursive call. The loop then moves to the node linked at offset 0 and
    /// deletes the node it just left. A node whose flag byte is nonzero ends the walk and is not
    /// freed here; if _Rootnode itself has the flag set, nothing happens. Recursion depth follows
    /// the offset-8 links, while offset-0 links are walked in the loop.
    /// </summary>
    static internal unsafe void cdq(global::std.lx* self, global::std.me* _Rootnode)
    {
        global::std.me* _Pnode = (global::std.me*)_Rootnode;
        if (*((sbyte*)((nint)_Rootnode+13)) == 0)
        {
            do {
                cdq(self, (global::std.me*)(*((int*)((nint)_Pnode+8))));
                // The next link is read before the current node is deleted, because that link
                // lives inside the memory the delete releases.
                _Pnode=(global::std.me*)(*((int*)_Pnode));
                // On the first pass _Rootnode and _Pnode name the same node. Later passes delete
                // the node that was reached on the previous pass.
                delete(((void*)_Rootnode));
                _Rootnode=((global::std.me*)_Pnode);
            } while (*((sbyte*)((nint)_Pnode+13)) == 0);
        }
    }
    /// <summary>
    /// Reads the node address held in self's first word and returns the address of that node's
    /// offset-8 link.
    /// </summary>
    static internal unsafe global::std.me** cds(global::std.lx* self)
    {
        return ((global::std.me**)((nint)(*((int*)self))+8));
    }
    /// <summary>
    /// Same as cds, but returns the offset-4 link of the node held in self's first word.
    /// </summary>
    static internal unsafe global::std.me** cdt(global::std.lx* self)
    {
        return ((global::std.me**)((nint)(*((int*)self))+4));
    }
    /// <summary>
    /// Same initializer as cdi, typed on std.mf directly so that ceb is called without a cast.
    /// </summary>
    static internal unsafe global::std.mf* cdv(global::std.mf* self, global::std.md* _Al)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)self)=((int)ceb(self));
        }
        return self;
    }
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    static internal unsafe global::std.mj* cdw(global::std.mj* self)
    {
        return self;
    }
    /// <summary>
    /// Frees _Ptr whatever _Count is, as cdk does.
    /// </summary>
    static internal unsafe void cdx(global::std.mk* self, global::std.me* _Ptr, global::System.UInt32 _Count)
    {
        delete(((void*)_Ptr));
    }
    /// <summary>
    /// Address of the byte at offset 12 of a node, next to the offset-13 flag byte that cdq tests.
    /// </summary>
    static internal unsafe sbyte* cdy(global::std.me* _Pnode)
    {
        return (((sbyte*)_Pnode)+12);
    }
    /// <summary>
    /// Reads the node address stored in the handle's single word.
    /// </summary>
    static internal unsafe global::std.me* cea(global::std.mi* self)
    {
        return ((global::std.me*)*((global::std.me**)self));
    }
    static internal unsafe global::std.mk* cec(global::std.mk* self)
    {
        return self;
    }
    /// <summary>
    /// Zeroes the two 4-byte words at self.
    /// </summary>
    static internal unsafe global::std.mg* ced(global::std.mg* self)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
        }
        return self;
    }
    static internal unsafe global::std.me* cee(global::std.mj* self, global::System.UInt32 _Count)
    {
        void* _Ptr = ((void*)((System.IntPtr)0));
        if (_Count != 0u)
        {
            if (_Count > 134217727u)
            {
                cxi();
                return ((global::std.me*)((System.IntPtr)0));
            }
            _Ptr=((void*)@new(_Count*32u));
            if (_Ptr == null)
            {
                cxi();
                return ((global::std.me*)((System.IntPtr)0));
            }
        }
        return ((global::std.me*)_Ptr);
    }
    static internal unsafe global::std.me* cef(global::std.mk* self, global::System.UInt32 _Count)
    {
        void* _Ptr = ((void*)((System.IntPtr)0));
        if (_Count != 0u)
        {
            if (_Count > 134217727u)
            {
                cxi();
                return ((global::std.me*)((System.IntPtr)0));
            }
            _Ptr=((void*)@new(_Count*32u));
            if (_Ptr == null)
            {
                cxi();
                return ((global::std.me*)((System.IntPtr)0));
            }
        }
        return ((global::std.me*)_Ptr);
    }
    /// <summary>
    /// Writes a 12-byte payload: the double from _Val1 at offset 0 and the int from _Val2 at offset
    /// 8. _Tag is not read.
    /// </summary>
    static internal unsafe global::std.ml* ceg(global::std.ml* self, global::System.Double* _Val1, global::System.Int32* _Val2, void** _Tag)
    {
        {
            *((double*)self)=((double)*((double*)_Val1));
            *((int*)((nint)self+8))=((int)*((int*)_Val2));
        }
        return self;
    }
    /// <summary>
    /// Returns _Val unchanged; cej does the same for a link pointer.
    /// </summary>
    static internal unsafe global::std.lz* cei(global::std.lz* _Val)
    {
        return _Val;
    }
    static internal unsafe global::std.me** cej(global::std.me** _Val)
    {
        return _Val;
    }
    static internal unsafe void cek(global::std.mj* self, global::std.me** _Ptr)
    {
    }
    static internal unsafe void cel(global::std.mj* self, global::std.lz* _Ptr)
    {
    }
    /// <summary>
    /// Copies one 4-byte link from _V0 into the slot at _Ptr, and does nothing when _Ptr is null.
    /// _Constructed becomes true only after the write. So the two-argument delete in the finally
    /// block runs only if the write throws, and the exception still leaves the method.
    /// </summary>
    static internal unsafe void cem(global::std.mj* self, global::std.me** _Ptr, global::std.me** _V0)
    {
        global::std.me** _Original = (global::std.me**)_Ptr;
        System.Boolean _Constructed = false;
        try {
            if (_Ptr != null)
            {
                *((int*)_Ptr)=*((int*)_V0);
            }
            _Constructed=true;
        }
        finally
        {
            if (!_Constructed)
            {
                delete(((void*)_Original), ((void*)_Ptr));
            }
        }
    }
    /// <summary>
    /// Receiver-free form of the cee allocation. _Tag only selects the type and is not read.
    /// </summary>
    static internal unsafe global::std.me* cen(global::System.UInt32 _Count, global::std.me* _Tag)
    {
        void* _Ptr = ((void*)((System.IntPtr)0));
        if (_Count != 0u)
        {
            if (_Count > 134217727u)
            {
                cxi();
                return ((global::std.me*)((System.IntPtr)0));
            }
            _Ptr=((void*)@new(_Count*32u));
            if (_Ptr == null)
            {
                cxi();
                return ((global::std.me*)((System.IntPtr)0));
            }
        }
        return ((global::std.me*)_Ptr);
    }
    /// <summary>
    /// Returns _Arg unchanged. cep, cev, cfi, cfl and cfw also pass their argument straight
    /// through.
    /// </summary>
    static internal unsafe global::System.Int32* ceo(global::System.Int32* _Arg)
    {
        return _Arg;
    }
    static internal unsafe global::std.ml* cep(global::std.ml* _Arg)
    {
        return _Arg;
    }
    static internal unsafe void cet(global::std.mk* _Al, global::std.me** _Ptr)
    {
    }
    static internal unsafe void ceu(global::std.mk* _Al, global::std.lz* _Ptr)
    {
    }
    static internal unsafe global::std.me** cev(global::std.me** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same guarded link copy as cem, with the allocator passed as an argument instead of as self.
    /// </summary>
    static internal unsafe void cew(global::std.mk* _Al, global::std.me** _Ptr, global::std.me** _V0)
    {
        global::std.me** _Original = (global::std.me**)_Ptr;
        System.Boolean _Constructed = false;
        try {
            if (_Ptr != null)
            {
                *((int*)_Ptr)=*((int*)_V0);
            }
            _Constructed=true;
        }
        finally
        {
            if (!_Constructed)
            {
                delete(((void*)_Original), ((void*)_Ptr));
            }
        }
    }
    /// <summary>
    /// Frees a node handed back without being linked in; self is ignored.
    /// </summary>
    static internal unsafe void cex(global::std.lx* self, global::std.me* _Newnode)
    {
        delete(((void*)_Newnode));
    }
    /// <summary>
    /// Retypes a payload address as the address of its leading double, which ceg and cfy place at
    /// offset 0.
    /// </summary>
    static internal unsafe global::System.Double* cey(global::std.lx* self, global::std.lz* _Val)
    {
        return ((global::System.Double*)_Val);
    }
    /// <summary>
    /// Returns the address of the double at offset 16 of a node, which is the first field of the
    /// payload.
    /// </summary>
    static internal unsafe global::System.Double* cez(global::std.lx* self, global::std.me* _Pnode)
    {
        return ((global::System.Double*)((nint)_Pnode+16));
    }
    /// <summary>
    /// Orders two doubles with plain less-than. Equal keys compare false in both directions, and
    /// any comparison that involves NaN is false. Example: 1.5 against 2.0 gives true, while 2.0
    /// against 1.5 gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe System.Boolean cfa(global::std.mc* self, global::System.Double* _Left, global::System.Double* _Right)
    {
        return *((double*)_Left) < *((double*)_Right);
    }
    /// <summary>
    /// Returns _Result unchanged; self is not read.
    /// </summary>
    static internal unsafe global::std.mc* cfb(global::std.ma* self, global::std.mc* _Result)
    {
        return _Result;
    }
    /// <summary>
    /// Frees the node; self is ignored.
    /// </summary>
    static internal unsafe void cfd(global::std.mb* self, global::std.me* _Pnode)
    {
        delete(((void*)_Pnode));
    }
    /// <summary>
    /// Runs cfg on self viewed as std.mi and returns self. cff does the same for std.lv.
    /// </summary>
    static internal unsafe global::std.ly* cfe(global::std.ly* self)
    {
        cfg(((global::std.mi*)self));
        return self;
    }
    static internal unsafe global::std.lv* cff(global::std.lv* self)
    {
        cfg(((global::std.mi*)self));
        return self;
    }
    /// <summary>
    /// Copies a 12-byte payload from _V0 into _Ptr: the double at offset 0 and the int at offset 8.
    /// Nothing is written when _Ptr is null. As in cem, the two-argument delete runs only if the
    /// copy throws.
    /// </summary>
    static internal unsafe void cfh(global::std.mj* self, global::std.lz* _Ptr, global::std.ml* _V0)
    {
        global::std.lz* _Original = (global::std.lz*)_Ptr;
        System.Boolean _Constructed = false;
        try {
            if (_Ptr != null)
            {
                *((double*)_Ptr)=((double)*((double*)_V0));
                *((int*)((nint)_Ptr+8))=*((int*)((nint)_V0+8));
            }
            _Constructed=true;
        }
        finally
        {
            if (!_Constructed)
            {
                delete(((void*)_Original), ((void*)_Ptr));
            }
        }
    }
    static internal unsafe global::std.lz* cfi(global::std.lz* _Arg)
    {
        return _Arg;
    }
    static internal unsafe global::std.ly* cfl(global::std.ly* _Arg)
    {
        return _Arg;
    }
    static internal unsafe void cfm(global::std.mk* self, global::std.me** _Ptr)
    {
    }
    static internal unsafe void cfn(global::std.mk* self, global::std.lz* _Ptr)
    {
    }
    /// <summary>
    /// Same guarded link write as cem, here on a std.mk receiver.
    /// </summary>
    static internal unsafe void cfo(global::std.mk* self, global::std.me** _Ptr, global::std.me** _V0)
    {
        global::std.me** _Original = (global::std.me**)_Ptr;
        System.Boolean _Constructed = false;
        try {
            if (_Ptr != null)
            {
                *((int*)_Ptr)=*((int*)_V0);
            }
            _Constructed=true;
        }
        finally
        {
            if (!_Constructed)
            {
                delete(((void*)_Original), ((void*)_Ptr));
            }
        }
    }
    /// <summary>
    /// Retypes a payload address as the address of its leading double.
    /// </summary>
    static internal unsafe global::System.Double* cfp(global::std.lz* _Val)
    {
        return ((global::System.Double*)_Val);
    }
    /// <summary>
    /// Maximum element count of 134217727, equal to the allocation limit checked in cee, cef and
    /// cen. cfr, cfs and cft return the same value.
    /// </summary>
    static internal unsafe global::System.UInt32 cfq(global::std.lx* self)
    {
        return 134217727u;
    }
    static internal unsafe global::System.UInt32 cfr(global::std.mj* self)
    {
        return 134217727u;
    }
    static internal unsafe global::System.UInt32 cfs(global::std.mk* _Al)
    {
        return 134217727u;
    }
    static internal unsafe global::System.UInt32 cft(global::std.mk* self)
    {
        return 134217727u;
    }
    /// <summary>
    /// Guarded 12-byte payload copy with the same steps as cfh, with the allocator passed as an
    /// argument.
    /// </summary>
    static internal unsafe void cfu(global::std.mk* _Al, global::std.lz* _Ptr, global::std.ml* _V0)
    {
        global::std.lz* _Original = (global::std.lz*)_Ptr;
        System.Boolean _Constructed = false;
        try {
            if (_Ptr != null)
            {
                *((double*)_Ptr)=((double)*((double*)_V0));
                *((int*)((nint)_Ptr+8))=*((int*)((nint)_V0+8));
            }
            _Constructed=true;
        }
        finally
        {
            if (!_Constructed)
            {
                delete(((void*)_Original), ((void*)_Ptr));
            }
        }
    }
    /// <summary>
    /// Returns _Node unchanged; self and _Val are not read.
    /// </summary>
    static internal unsafe global::std.me* cfv(global::std.lx* self, global::std.me* _Node, global::std.lz* _Val)
    {
        return _Node;
    }
    static internal unsafe global::std.ly* cfw(global::std.ly* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Guarded payload copy identical to cfu, but the allocator is taken as self.
    /// </summary>
    static internal unsafe void cfx(global::std.mk* self, global::std.lz* _Ptr, global::std.ml* _V0)
    {
        global::std.lz* _Original = (global::std.lz*)_Ptr;
        System.Boolean _Constructed = false;
        try {
            if (_Ptr != null)
            {
                *((double*)_Ptr)=((double)*((double*)_V0));
                *((int*)((nint)_Ptr+8))=*((int*)((nint)_V0+8));
            }
            _Constructed=true;
        }
        finally
        {
            if (!_Constructed)
            {
                delete(((void*)_Original), ((void*)_Ptr));
            }
        }
    }
    /// <summary>
    /// Fills a payload from _Right: the double at offset 0 and the int at offset 8. _Tag is not
    /// read.
    /// </summary>
    static internal unsafe global::std.lz* cfy(global::std.lz* self, global::std.ml* _Right, void** _Tag)
    {
        {
            *((double*)self)=((double)*((double*)_Right));
            *((int*)((nint)self+8))=*((int*)((nint)_Right+8));
        }
        return self;
    }
    /// <summary>
    /// Returns the smallest of three doubles by comparing a with b, then comparing the smaller one
    /// with c. On a tie between a and b, b is kept; on a tie with c, c is kept. The position of a
    /// NaN changes the result, because every comparison with NaN is false: min3(NaN, 1, 2) gives 1,
    /// min3(1, NaN, 2) carries NaN into the second step and gives 2, and min3(1, 2, NaN) gives NaN.
    /// </summary>
    static internal global::System.Double min3(global::System.Double a, global::System.Double b, global::System.Double c)
    {
        global::System.Double min;
        if (a < b)
        {
            min=((global::System.Double)a);
        }
        else
        {
            min=((global::System.Double)b);
        }
        global::System.Double result;
        if (min < c)
        {
            result=((global::System.Double)min);
        }
        else
        {
            result=((global::System.Double)c);
        }
        return result;
    }
    /// <summary>
    /// Returns the largest of three doubles, mirroring min3. b wins a tie with a, and c wins a tie
    /// with the running maximum. Example: max3(4, 7, 7) keeps b as 7, then returns c, which is also
    /// 7. With NaN, max3(3, NaN, 1) gives 1: 3 &gt; NaN is false, so NaN is carried, and NaN &gt; 1
    /// is false, so c is returned.
    /// </summary>
    static internal global::System.Double max3(global::System.Double a, global::System.Double b, global::System.Double c)
    {
        global::System.Double max;
        if (a > b)
        {
            max=((global::System.Double)a);
        }
        else
        {
            max=((global::System.Double)b);
        }
        global::System.Double result;
        if (max > c)
        {
            result=((global::System.Double)max);
        }
        else
        {
            result=((global::System.Double)c);
        }
        return result;
    }
    /// <summary>
    /// Runs bjf on the object, then frees its memory only when bit 0 of _Flags is set. The returned
    /// pointer is self in both cases, so after a freeing call it must not be dereferenced.
    /// </summary>
    static internal unsafe void* cgg(global::Voxel* self, global::System.UInt32 _Flags)
    {
        bjf(((global::Voxel*)self));
        if ((_Flags & 1u) != 0u)
        {
            delete(((void*)self));
        }
        return ((void*)self);
    }
    /// <summary>
    /// Calls bcz for each of the three 4-byte values stored at offsets 88, 92 and 96 of the
    /// triangle, passing the triangle each time. It then sets the byte at offset 4 to 1 and returns
    /// SUCCESS. If any call throws, the remaining calls are skipped, the byte at offset 4 is left
    /// unchanged, and FAILURE is returned. self is not read.
    /// </summary>
    static internal unsafe global::_STATUS cgl(global::Triangulation* self, global::Triangle* _Trg)
    {
        try
        {
            for (global::System.Int32 i = 0; i < 3; i++)
            {
                bcz((*((int*)((nint)_Trg+88+i*4))), ((global::Triangle*)_Trg));
            }
            *((sbyte*)((nint)_Trg+4))=((sbyte)1);
            return global::_STATUS.SUCCESS;
        }
        catch (System.Exception)
        {
        }
        return global::_STATUS.FAILURE;
    }
    /// <summary>
    /// Accepts a pair only when v1 and v2 are two different values from 0, 1 and 2. Examples: (0,
    /// 2) and (2, 1) give SUCCESS, while (1, 1) and (3, 0) give FAILURE. self and tri are not read,
    /// so the result depends on v1 and v2 alone.
    /// </summary>
    static internal unsafe global::_STATUS chg(global::Triangulation* self, global::System.UInt32 tri, global::System.UInt32 v1, global::System.UInt32 v2)
    {
        try
        {
            if (v1 == 0u)
            {
                if (v2 == 1u || v2 == 2u)
                    return global::_STATUS.SUCCESS;
            }
            else if (v1 == 1u)
            {
                if (v2 == 0u || v2 == 2u)
                    return global::_STATUS.SUCCESS;
            }
            else if (v1 == 2u)
            {
                if (v2 == 0u || v2 == 1u)
                    return global::_STATUS.SUCCESS;
            }
            return global::_STATUS.FAILURE;
        }
        catch (System.Exception)
        {
        }
        return global::_STATUS.FAILURE;
    }
    /// <summary>
    /// Measures a zero-terminated byte string and passes its start and length to bgp, returning
    /// bgp's result. Example: the bytes 'a', 'b', 'c', 0 give a count of 3.
    /// </summary>
    static internal unsafe global::std.gb* chm(global::std.gb* self, global::System.SByte* _Ptr)
    {
        global::System.UInt32 _Count;
        // The empty case is tested before the loop because the do-while advances before it tests.
        // On an empty string that would step over the terminator.
        if (*((sbyte*)_Ptr) == 0)
        {
            _Count=0u;
        }
        else
        {
            sbyte* _End = (sbyte*)_Ptr;
            do {
                _End++;
            } while (*_End != 0);
            // _End stops on the terminator, so the difference does not count it.
            _Count=(global::System.UInt32)(_End-(sbyte*)_Ptr);
        }
        return bgp(((global::std.gb*)self), ((global::System.SByte*)_Ptr), _Count);
    }
    /// <summary>
    /// Address of slot _Pos in an array of 4-byte entries whose start address is self's first word.
    /// _Pos is not checked against the size.
    /// </summary>
    static internal unsafe global::Triangle** cyr(global::std.cl* self, global::System.UInt32 _Pos)
    {
        return ((global::Triangle**)((int)(_Pos*4u)+*((int*)self)));
    }
    /// <summary>
    /// Appends one DeVertex pointer. The object's words hold the start address at offset 0, the end
    /// of the used slots at offset 4 and the end of capacity at offset 8. When the end equals the
    /// capacity end, cit is called with 1 before the new slot is written. The end word then moves
    /// forward by 4.
    /// </summary>
    static internal unsafe void chn(global::std.ko* self, global::DeVertex** _Val)
    {
        global::System.UInt32 _Last = (global::System.UInt32)(*((int*)((nint)self+4)));
        // Checks whether _Val points into this same array. If it does, its index is taken before
        // cit runs, and the source is recomputed from the start word afterwards. This way the
        // right element is read even if cit leaves the array at a new start address.
        if ((nuint)(void*)_Val < _Last && (global::System.UInt32)(*((int*)self)) <= (nuint)(void*)_Val)
        {
            // The byte distance divided by 4 gives the slot index. Example: start 1000 and _Val
            // 1012 give index 3.
            nint _Idx = ((nint)_Val-*((int*)self))>>2;
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cit(((global::std.ko*)self), ((global::System.UInt32)1u));
            }
            global::DeVertex** _Src = (global::DeVertex**)(_Idx*4+*((int*)self));
            global::DeVertex** _Ptr = (global::DeVertex**)*((int*)((nint)self+4));
            global::DeVertex** _Original = _Ptr;
            System.Boolean _Constructed = false;
            try {
                if (_Ptr != null)
                {
                    *((int*)_Ptr)=*((int*)_Src);
                }
                _Constructed=true;
            }
            finally
            {
                if (!_Constructed)
                {
                    delete(((void*)_Original), ((void*)_Ptr));
                }
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+4);
        }
        else
        {
            // _Val lies outside the array, so it is read directly after any growth by cit.
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cit(((global::std.ko*)self), ((global::System.UInt32)1u));
            }
            global::DeVertex** _Ptr = (global::DeVertex**)*((int*)((nint)self+4));
            global::DeVertex** _Original = _Ptr;
            System.Boolean _Constructed = false;
            try {
                if (_Ptr != null)
                {
                    *((int*)_Ptr)=*((int*)_Val);
                }
                _Constructed=true;
            }
            finally
            {
                if (!_Constructed)
                {
                    delete(((void*)_Original), ((void*)_Ptr));
                }
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+4);
        }
    }
    /// <summary>
    /// Number of used slots, computed as (end - start) / 4. Example: start 1000 and end 1020 give
    /// 5.
    /// </summary>
    static internal unsafe global::System.UInt32 cho(global::std.ko* self)
    {
        return (((global::System.UInt32)(*((int*)((nint)self+4)))-(global::System.UInt32)(*((int*)self)))>>2);
    }
    /// <summary>
    /// Address of slot _Pos, with no bounds check.
    /// </summary>
    static internal unsafe global::DeVertex** chp(global::std.ko* self, global::System.UInt32 _Pos)
    {
        return ((global::DeVertex**)((int)(_Pos*4u)+*((int*)self)));
    }
    /// <summary>
    /// Same append as chn. The only difference is the branch for a value outside the array, which
    /// writes the new slot without the guarded try/finally.
    /// </summary>
    static internal unsafe void cyt(global::std.ko* self, global::DeVertex** _Val)
    {
        global::System.UInt32 _Last = (global::System.UInt32)(*((int*)((nint)self+4)));
        if ((nuint)(void*)_Val < _Last && (global::System.UInt32)(*((int*)self)) <= (nuint)(void*)_Val)
        {
            nint _Idx = ((nint)_Val-*((int*)self))>>2;
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cit(((global::std.ko*)self), ((global::System.UInt32)1u));
            }
            global::DeVertex** _Src = (global::DeVertex**)(_Idx*4+*((int*)self));
            global::DeVertex** _Ptr = (global::DeVertex**)*((int*)((nint)self+4));
            global::DeVertex** _Original = _Ptr;
            System.Boolean _Constructed = false;
            try {
                if (_Ptr != null)
                {
                    *((int*)_Ptr)=*((int*)_Src);
                }
                _Constructed=true;
            }
            finally
            {
                if (!_Constructed)
                {
                    delete(((void*)_Original), ((void*)_Ptr));
                }
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+4);
        }
        else
        {
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cit(((global::std.ko*)self), ((global::System.UInt32)1u));
            }
            global::DeVertex** _Ptr;
            _Ptr=((global::DeVertex**)*((int*)((nint)self+4)));
            if (_Ptr != null)
            {
                *((int*)_Ptr)=((int)*((int*)_Val));
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+4);
        }
    }
    /// <summary>
    /// Calls cxk on the object, then sets the end word back to the start word. The size becomes 0
    /// while the buffer and capacity stay in place.
    /// </summary>
    static internal unsafe void chq(global::std.ko* self)
    {
        cxk(((global::std._Container_base0*)self));
        *((int*)((nint)self+4))=((int)*((int*)self));
    }
    /// <summary>
    /// Returns the raw second word of the object, at offset 4.
    /// </summary>
    static internal unsafe global::System.UInt32 chv(global::std.lq* self)
    {
        return (global::System.UInt32)(*((int*)((nint)self+4)));
    }
    /// <summary>
    /// Zeroes the handle's single word.
    /// </summary>
    static internal unsafe global::std.lf* bzh(global::std.lf* self)
    {
        {
            *((int*)self)=((int)0);
        }
        return self;
    }
    /// <summary>
    /// Returns the payload address 16 bytes into the node held by the handle. chy, cje, ckm and ckn
    /// apply the same offset for other handle types.
    /// </summary>
    static internal unsafe global::std.le* chx(global::std.lf* self)
    {
        return (global::std.le*)(*((int*)self)+16);
    }
    static internal unsafe global::std.lt* chy(global::std.lu* self)
    {
        return (global::std.lt*)(*((int*)self)+16);
    }
    /// <summary>
    /// Runs cbl on self viewed as std.ls and returns self.
    /// </summary>
    static internal unsafe global::std.lu* chz(global::std.lu* self)
    {
        cbl(((global::std.ls*)self));
        return self;
    }
    /// <summary>
    /// Builds an 8-byte pair from two 32-bit values, the first at offset 0 and the second at offset
    /// 4. cjb orders pairs by these fields in that order.
    /// </summary>
    static internal unsafe global::std.mr* cia(global::std.mr* self, global::System.UInt32* _Val1, global::System.UInt32* _Val2)
    {
        {
            *((int*)self)=((int)*((global::System.UInt32*)_Val1));
            *((int*)((nint)self+4))=((int)*((global::System.UInt32*)_Val2));
        }
        return self;
    }
    /// <summary>
    /// Zeroes the start, end and capacity words, giving an empty pair array.
    /// </summary>
    static internal unsafe global::std.ms* cib(global::std.ms* self)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)((nint)self+8))=((int)0);
        }
        return self;
    }
    /// <summary>
    /// Appends one 8-byte pair, with the same layout and growth rule as chn. It grows through cji
    /// when the end equals the capacity end, copies both words, and advances the end word by 8. A
    /// source pair taken from this same array is located by index first, so it is read again from
    /// the start address after cji returns.
    /// </summary>
    static internal unsafe void cic(global::std.ms* self, global::std.mr* _Val)
    {
        global::System.UInt32 _Last = (global::System.UInt32)(*((int*)((nint)self+4)));
        if ((nuint)(void*)_Val < _Last && (global::System.UInt32)(*((int*)self)) <= (nuint)(void*)_Val)
        {
            // The index is the byte offset divided by 8. Example: start 2000 and _Val 2024 give
            // index 3.
            nint _Idx = ((nint)_Val-*((int*)self))>>3;
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cji(((global::std.ms*)self), ((global::System.UInt32)1u));
            }
            global::std.mr* _Src = (global::std.mr*)(_Idx*8+*((int*)self));
            global::std.mr* _Ptr = (global::std.mr*)*((int*)((nint)self+4));
            global::std.mr* _Original = _Ptr;
            System.Boolean _Constructed = false;
            try {
                if (_Ptr != null)
                {
                    *((int*)_Ptr)=((int)*((int*)_Src));
                    *((int*)((nint)_Ptr+4))=((int)*((int*)((nint)_Src+4)));
                }
                _Constructed=true;
            }
            finally
            {
                if (!_Constructed)
                {
                    delete(((void*)_Original), ((void*)_Ptr));
                }
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+8);
        }
        else
        {
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cji(((global::std.ms*)self), ((global::System.UInt32)1u));
            }
            global::std.mr* _Ptr = (global::std.mr*)*((int*)((nint)self+4));
            global::std.mr* _Original = _Ptr;
            System.Boolean _Constructed = false;
            try {
                if (_Ptr != null)
                {
                    *((int*)_Ptr)=((int)*((int*)_Val));
                    *((int*)((nint)_Ptr+4))=((int)*((int*)((nint)_Val+4)));
                }
                _Constructed=true;
            }
            finally
            {
                if (!_Constructed)
                {
                    delete(((void*)_Original), ((void*)_Ptr));
                }
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+8);
        }
    }
    /// <summary>
    /// Releases the pair array through cjj.
    /// </summary>
    static internal unsafe void cid(global::std.ms* self)
    {
        cjj(self);
    }
    /// <summary>
    /// Produces an iterator holding the start address; cif produces one holding the end address.
    /// </summary>
    static internal unsafe global::std.mv* cie(global::std.ms* self, global::std.mv* _Result)
    {
        {
            *((int*)_Result)=((int)*((int*)self));
        }
        return _Result;
    }
    static internal unsafe global::std.mv* cif(global::std.ms* self, global::std.mv* _Result)
    {
        {
            *((int*)_Result)=((int)*((int*)((nint)self+4)));
        }
        return _Result;
    }
    /// <summary>
    /// Number of pairs, computed as (end - start) / 8.
    /// </summary>
    static internal unsafe global::System.UInt32 cig(global::std.ms* self)
    {
        return (((global::System.UInt32)(*((int*)((nint)self+4)))-(global::System.UInt32)(*((int*)self)))>>3);
    }
    /// <summary>
    /// Address of pair _Pos, with no bounds check.
    /// </summary>
    static internal unsafe global::std.mr* cih(global::std.ms* self, global::System.UInt32 _Pos)
    {
        return ((global::std.mr*)((int)(_Pos*8u)+*((int*)self)));
    }
    /// <summary>
    /// Reads the pair address held by the iterator; cik does the same.
    /// </summary>
    static internal unsafe global::std.mr* cij(global::std.mv* self)
    {
        return ((global::std.mr*)*((int*)self));
    }
    static internal unsafe global::std.mr* cik(global::std.mv* self)
    {
        return ((global::std.mr*)*((int*)self));
    }
    /// <summary>
    /// Moves the iterator to the next 8-byte pair and returns it.
    /// </summary>
    static internal unsafe global::std.mv* cil(global::std.mv* self)
    {
        *((int*)self)=((int)*((int*)self)+8);
        return self;
    }
    /// <summary>
    /// True when the two iterators hold different addresses; cjr returns the opposite.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe System.Boolean cim(global::std.mp* self, global::std.mp* _Right)
    {
        return *((int*)self) != *((int*)_Right);
    }
    /// <summary>
    /// Zeroes the three words, giving an empty array of 12-byte elements.
    /// </summary>
    static internal unsafe global::std.mw* cin(global::std.mw* self)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)((nint)self+8))=((int)0);
        }
        return self;
    }
    /// <summary>
    /// Releases the array through cju.
    /// </summary>
    static internal unsafe void cio(global::std.mw* self)
    {
        cju(self);
    }
    /// <summary>
    /// Number of 12-byte elements, computed as (end - start) / 12. Example: 36 used bytes give 3.
    /// </summary>
    static internal unsafe global::System.UInt32 cip(global::std.mw* self)
    {
        return ((global::System.UInt32)(*((int*)((nint)self+4))-*((int*)self))/12);
    }
    /// <summary>
    /// Address of element _Pos, with elements 12 bytes apart and no bounds check.
    /// </summary>
    static internal unsafe global::std.ko* ciq(global::std.mw* self, global::System.UInt32 _Pos)
    {
        return ((global::std.ko*)((int)(_Pos*12u)+*((int*)self)));
    }
    /// <summary>
    /// Appends a copy of a 12-byte element, using bws to build it in the slot at the end. It grows
    /// through cjt when the end equals the capacity end. As in chn, a source inside the same array
    /// is found again by index after growth. The end word then moves forward by 12.
    /// </summary>
    static internal unsafe void cir(global::std.mw* self, global::std.ko* _Val)
    {
        global::System.UInt32 _Last = (global::System.UInt32)(*((int*)((nint)self+4)));
        if ((nuint)(void*)_Val < _Last && (global::System.UInt32)(*((int*)self)) <= (nuint)(void*)_Val)
        {
            // Example: start 3000 and _Val 3024 give index 2.
            nint _Idx = ((nint)_Val-*((int*)self))/12;
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cjt(((global::std.mw*)self), ((global::System.UInt32)1u));
            }
            global::std.ko* _Src = (global::std.ko*)(_Idx*12+*((int*)self));
            global::std.ko* _Ptr = (global::std.ko*)*((int*)((nint)self+4));
            global::std.ko* _Original = _Ptr;
            System.Boolean _Constructed = false;
            try {
                if (_Ptr != null)
                {
                    bws(((global::std.ko*)_Ptr), _Src);
                }
                _Constructed=true;
            }
            finally
            {
                if (!_Constructed)
                {
                    delete(((void*)_Original), ((void*)_Ptr));
                }
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+12);
        }
        else
        {
            if ((int)_Last == *((int*)((nint)self+8)))
            {
                cjt(((global::std.mw*)self), ((global::System.UInt32)1u));
            }
            global::std.ko* _Ptr = (global::std.ko*)*((int*)((nint)self+4));
            global::std.ko* _Original = _Ptr;
            System.Boolean _Constructed = false;
            try {
                if (_Ptr != null)
                {
                    bws(((global::std.ko*)_Ptr), ((global::std.ko*)_Val));
                }
                _Constructed=true;
            }
            finally
            {
                if (!_Constructed)
                {
                    delete(((void*)_Original), ((void*)_Ptr));
                }
            }
            *((int*)((nint)self+4))=((int)*((int*)((nint)self+4))+12);
        }
    }
    /// <summary>
    /// True when _Ptr lies in the half-open range from start to end, so the end address itself
    /// counts as outside. cjh and cjs apply the same test to other arrays.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe System.Boolean cis(global::std.ko* self, global::DeVertex** _Ptr)
    {
        return (nuint)(void*)_Ptr < (global::System.UInt32)(*((int*)((nint)self+4))) && (global::System.UInt32)(*((int*)self)) <= (nuint)(void*)_Ptr;
    }
    static internal unsafe void ciu(global::std.ko* self, global::DeVertex** _First, global::DeVertex** _Last)
    {
    }
    /// <summary>
    /// Stores ckh's result for _Keyval in _Result's single word and returns _Result.
    /// </summary>
    static internal unsafe global::std.lf* civ(global::std.lb* self, global::std.lf* _Result, global::GVector* _Keyval)
    {
        {
            *((int*)_Result)=((int)ckh(((global::std.lb*)self), ((global::GVector*)_Keyval)));
        }
        return _Result;
    }
    /// <summary>
    /// Key address 16 bytes into the node; cja does the same for pair keys.
    /// </summary>
    static internal unsafe global::GVector* ciw(global::std.lb* self, global::std.kt* _Pnode)
    {
        return ((global::GVector*)((nint)_Pnode+16));
    }
    static internal unsafe global::std.dw* cix(global::std.la* self, global::std.dw* _Result)
    {
        return _Result;
    }
    /// <summary>
    /// Stores ckk's result for the pair key in _Result's word.
    /// </summary>
    static internal unsafe global::std.lu* ciy(global::std.lq* self, global::std.lu* _Result, global::std.mr* _Keyval)
    {
        {
            *((int*)_Result)=((int)ckk(((global::std.lq*)self), ((global::std.mr*)_Keyval)));
        }
        return _Result;
    }
    static internal unsafe global::std.mr* cja(global::std.lq* self, global::std.lh* _Pnode)
    {
        return ((global::std.mr*)((nint)_Pnode+16));
    }
    /// <summary>
    /// Orders pairs lexicographically as unsigned values. The first fields decide, and the second
    /// fields are compared only when the first fields are equal. Examples: (1, 9) before (2, 0) is
    /// true, (2, 3) before (2, 4) is true, and (2, 4) before (2, 4) is false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe System.Boolean cjb(global::std.lp* self, global::std.mr* _Left, global::std.mr* _Right)
    {
        global::System.UInt32 _Left0 = (global::System.UInt32)(*((int*)_Left));
        global::System.UInt32 _Right0 = (global::System.UInt32)(*((int*)_Right));
        if (_Left0 < _Right0)
        {
            return true;
        }
        if (_Right0 < _Left0)
        {
            return false;
        }
        return (global::System.UInt32)(*((int*)((nint)_Left+4))) < (global::System.UInt32)(*((int*)((nint)_Right+4)));
    }
    static internal unsafe global::std.lp* cjc(global::std.lo* self, global::std.lp* _Result)
    {
        return _Result;
    }
    static internal unsafe global::std.le* cjd(global::std.lf* self)
    {
        return (global::std.le*)(*((int*)self)+16);
    }
    /// <summary>
    /// Zeroes the handle's single word.
    /// </summary>
    static internal unsafe global::std.s* bzg(global::std.s* self)
    {
        {
            *((int*)self)=((int)0);
        }
        return self;
    }
    static internal unsafe global::std.lt* cje(global::std.lu* self)
    {
        return (global::std.lt*)(*((int*)self)+16);
    }
    static internal unsafe void cjg(global::std.ms* self, global::std.mr* _First, global::std.mr* _Last)
    {
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe System.Boolean cjh(global::std.ms* self, global::std.mr* _Ptr)
    {
        return (nuint)(void*)_Ptr < (global::System.UInt32)(*((int*)((nint)self+4))) && (global::System.UInt32)(*((int*)self)) <= (nuint)(void*)_Ptr;
    }
    /// <summary>
    /// Releases the pair array when its start word is nonzero. cxk runs first, the buffer is
    /// deleted, and all three words are zeroed so the object reads as empty. An array whose start
    /// word is zero is left alone, so a second call does nothing.
    /// </summary>
    static internal unsafe void cjj(global::std.ms* self)
    {
        if (*((int*)self) != 0)
        {
            cxk(((global::std._Container_base0*)self));
            delete(((void*)*((int*)self)));
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)((nint)self+8))=((int)0);
        }
    }
    static internal unsafe void cjk(global::std.ms* self, global::std.mr* _First, global::std.mr* _Last)
    {
    }
    static internal unsafe global::std.my* cjl(global::std.my* self)
    {
        return self;
    }
    /// <summary>
    /// Zeroes three words; _Al is ignored.
    /// </summary>
    static internal unsafe global::std.mz* cjm(global::std.mz* self, global::std.my* _Al)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)((nint)self+8))=((int)0);
        }
        return self;
    }
    static internal unsafe global::std.na* cjn(global::std.mz* self, global::std.na* _Result)
    {
        return _Result;
    }
    /// <summary>
    /// Builds an iterator holding _Parg; the container argument is not stored.
    /// </summary>
    static internal unsafe global::std.mv* cjo(global::std.mv* self, global::std.mr* _Parg, global::std._Container_base0* _Pvector)
    {
        {
            *((int*)self)=((int)_Parg);
        }
        return self;
    }
    /// <summary>
    /// Reads the pair address held by the iterator.
    /// </summary>
    static internal unsafe global::std.mr* cjp(global::std.mp* self)
    {
        return ((global::std.mr*)*((int*)self));
    }
    /// <summary>
    /// Advances the iterator by one 8-byte pair.
    /// </summary>
    static internal unsafe global::std.mp* cjq(global::std.mp* self)
    {
        *((int*)self)=((int)*((int*)self)+8);
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe System.Boolean cjr(global::std.mp* self, global::std.mp* _Right)
    {
        // True when both iterators hold the same address.
        return *((int*)self) == *((int*)_Right);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe System.Boolean cjs(global::std.mw* self, global::std.ko* _Ptr)
    {
        return (nuint)(void*)_Ptr < (global::System.UInt32)(*((int*)((nint)self+4))) && (global::System.UInt32)(*((int*)self)) <= (nuint)(void*)_Ptr;
    }
    /// <summary>
    /// Releases the array of 12-byte elements when its start word is nonzero. cxk runs, cla is
    /// given the used range from start to end, the buffer is deleted, and then all three words are
    /// zeroed. cla must run before the delete, because the addresses it receives point into the
    /// buffer that the delete releases.
    /// </summary>
    static internal unsafe void cju(global::std.mw* self)
    {
        if (*((int*)self) != 0)
        {
            cxk(((global::std._Container_base0*)self));
            cla(((global::std.mw*)self), ((global::std.ko*)*((int*)self)), ((global::std.ko*)*((int*)((nint)self+4))));
            delete(((void*)*((int*)self)));
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)((nint)self+8))=((int)0);
        }
    }
    static internal unsafe void cjv(global::std.mw* self, global::std.ko* _First, global::std.ko* _Last)
    {
    }
    static internal unsafe global::std.nd* cjw(global::std.nd* self)
    {
        return self;
    }
    /// <summary>
    /// Zeroes three words; _Al is ignored.
    /// </summary>
    static internal unsafe global::std.ne* cjx(global::std.ne* self, global::std.nd* _Al)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)((nint)self+8))=((int)0);
        }
        return self;
    }
    static internal unsafe global::std.nf* cjy(global::std.ne* self, global::std.nf* _Result)
    {
        return _Result;
    }
    static internal unsafe global::std.le* cjz(global::std.le* _Val)
    {
        return _Val;
    }
    static internal unsafe global::std.lt* cka(global::std.lt* _Val)
    {
        return _Val;
    }
    static internal unsafe global::std.mr* ckb(global::std.mr* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Unused slots left, computed as (capacity end - end) / 4. Example: end 1020 and capacity end
    /// 1040 give 5.
    /// </summary>
    static internal unsafe global::System.UInt32 ckc(global::std.ko* self)
    {
        return (((global::System.UInt32)(*((int*)((nint)self+8)))-(global::System.UInt32)(*((int*)((nint)self+4))))>>2);
    }
    /// <summary>
    /// Largest slot count, 1073741823, whose byte size 1073741823 * 4 = 4294967292 still fits in 32
    /// bits.
    /// </summary>
    static internal unsafe global::System.UInt32 ckd(global::std.ko* self)
    {
        return 1073741823u;
    }
    /// <summary>
    /// Picks a new capacity in slots. Normally the old capacity grows by half, so 10 becomes 15. If
    /// that is less than _Count, _Count is used instead, so 10 with a request of 20 gives 20. When
    /// old plus half would pass 1073741823, the sum is dropped and _Count is returned. Example: old
    /// 800000000 has half 400000000, and 1073741823 - 400000000 = 673741823 is below 800000000.
    /// </summary>
    static internal unsafe global::System.UInt32 cke(global::std.ko* self, global::System.UInt32 _Count)
    {
        global::System.UInt32 _Grown;
        global::System.UInt32 _Oldcapacity = (global::System.UInt32)((((global::System.UInt32)(*((int*)((nint)self+8)))-(global::System.UInt32)(*((int*)self)))>>2));
        global::System.UInt32 _Newcapacity = (global::System.UInt32)(_Oldcapacity>>1);
        // Testing the limit minus half against old avoids computing old plus half, which could
        // wrap in unsigned arithmetic.
        if (1073741823u-_Newcapacity < _Oldcapacity)
        {
            _Grown=((global::System.UInt32)0);
        }
        else
        {
            _Grown=((global::System.UInt32)(_Newcapacity+_Oldcapacity));
        }
        global::System.UInt32 _Grow=_Grown;
        if (_Grow < _Count)
        {
            _Grow=_Count;
        }
        return (global::System.UInt32)(_Grow);
    }
    /// <summary>
    /// Treats a payload address as a GVector address; ckl does the same for pairs.
    /// </summary>
    static internal unsafe global::GVector* cki(global::std.lb* self, global::std.le* _Val)
    {
        return ((global::GVector*)_Val);
    }
    static internal unsafe global::std.mr* ckl(global::std.lq* self, global::std.lt* _Val)
    {
        return ((global::std.mr*)_Val);
    }
    static internal unsafe global::std.le* ckm(global::std.s* self)
    {
        return (global::std.le*)(*((int*)self)+16);
    }
    /// <summary>
    /// Zeroes the handle's single word.
    /// </summary>
    static internal unsafe global::std.ld* bzf(global::std.ld* self)
    {
        {
            *((int*)self)=((int)0);
        }
        return self;
    }
    static internal unsafe global::std.lt* ckn(global::std.u* self)
    {
        return (global::std.lt*)(*((int*)self)+16);
    }
    /// <summary>
    /// Unused pair slots left, computed as (capacity end - end) / 8.
    /// </summary>
    static internal unsafe global::System.UInt32 cko(global::std.ms* self)
    {
        return (((global::System.UInt32)(*((int*)((nint)self+8)))-(global::System.UInt32)(*((int*)((nint)self+4))))>>3);
    }
    /// <summary>
    /// Largest pair count, 536870911; 536870911 * 8 = 4294967288 fits in 32 bits.
    /// </summary>
    static internal unsafe global::System.UInt32 ckp(global::std.ms* self)
    {
        return 536870911u;
    }
    /// <summary>
    /// Capacity growth for the pair array, using the same rule as cke with 8-byte elements and a
    /// limit of 536870911. For example, 8 becomes 12, or _Count if that is larger. Only _Count is
    /// returned when the half-again sum would pass the limit.
    /// </summary>
    static internal unsafe global::System.UInt32 ckq(global::std.ms* self, global::System.UInt32 _Count)
    {
        global::System.UInt32 _Grown;
        global::System.UInt32 _Oldcapacity = (global::System.UInt32)((((global::System.UInt32)(*((int*)((nint)self+8)))-(global::System.UInt32)(*((int*)self)))>>3));
        global::System.UInt32 _Newcapacity = (global::System.UInt32)(_Oldcapacity>>1);
        if (536870911u-_Newcapacity < _Oldcapacity)
        {
            _Grown=((global::System.UInt32)0);
        }
        else
        {
            _Grown=((global::System.UInt32)(_Newcapacity+_Oldcapacity));
        }
        global::System.UInt32 _Grow=_Grown;
        if (_Grow < _Count)
        {
            _Grow=_Count;
        }
        return (global::System.UInt32)(_Grow);
    }
    static internal unsafe global::std.na* ckt(global::std.na* self)
    {
        return self;
    }
    /// <summary>
    /// Frees the pair buffer; _Count is ignored.
    /// </summary>
    static internal unsafe void cku(global::std.na* self, global::std.mr* _Ptr, global::System.UInt32 _Count)
    {
        delete(((void*)_Ptr));
    }
    /// <summary>
    /// Zeroes three words.
    /// </summary>
    static internal unsafe global::std.nl* ckv(global::std.nl* self)
    {
        {
            *((int*)self)=((int)0);
            *((int*)((nint)self+4))=((int)0);
            *((int*)((nint)self+8))=((int)0);
        }
        return self;
    }
    /// <summary>
    /// Builds an std.mp iterator holding _Parg; the container argument is not stored.
    /// </summary>
    static internal unsafe global::std.mp* ckw(global::std.mp* self, global::std.mr* _Parg, global::std._Container_base0* _Pvector)
    {
        {
            *((int*)self)=((int)_Parg);
        }
        return self;
    }
    static internal unsafe void ckx(global::std.mp* self, global::std.mp* _Right)
    {
    }
    /// <summary>
    /// Unused 12-byte slots left, computed as (capacity end - end) / 12.
    /// </summary>
    static internal unsafe global::System.UInt32 cky(global::std.mw* self)
    {
        return (global::System.UInt32)((*((int*)((nint)self+8))-*((int*)((nint)self+4)))/12);
    }
    /// <summary>
    /// Largest element count, 357913941, the greatest n for which n * 12 fits in 32 bits: 357913941
    /// * 12 = 4294967292.
    /// </summary>
    static internal unsafe global::System.UInt32 ckz(global::std.mw* self)
    {
        return 357913941u;
    }
}
