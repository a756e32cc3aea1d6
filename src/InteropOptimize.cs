/*
 * Declares the managed view of a COM optimization engine: interfaces that the runtime binds to
 * existing COM objects by GUID, plus the enums whose values those objects use. A caller holds an
 * ISopsOptimizee, sets run settings through its properties, walks candidates by count and index,
 * and reads results from GridPolicies and CustomPolicies by enumerating them and casting each item
 * to the item interfaces. No type here holds state of its own, and every member call goes straight
 * to the COM object. Member order, GUIDs and dispatch ids must match the engine's type library, or
 * calls reach the wrong member.
 */
namespace Optimize
{
    /// <summary>
    /// ComImport makes this a binding only: the runtime creates no object for it and maps calls
    /// onto a COM object that implements the GUID below. Because the interface is dual, early-bound
    /// calls use vtable slots in declaration order, so inserting, removing or reordering members
    /// shifts every later slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("37A2FA08-4BD6-4392-BD0D-A6E3575A2978")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISopsOptimizee
    {

        /// <summary>
        /// The property and both accessors carry the same dispatch id because IDispatch callers
        /// tell get from set by the invoke kind, not by the id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        double TimeHorizon
        {
            // InternalCall means there is no managed body; the runtime forwards the call to the
            // COM object, and a failing HRESULT comes back to the caller as an exception rather
            // than a return code.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        double TimeStep
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Read-only; the engine returns a BSTR, which the interop layer marshals into an ordinary
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        string TimeUnit
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Declared uint, so a negative count cannot be written; a C# int needs an explicit cast,
        /// and under the default unchecked context -1 would become 4294967295.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        uint SimulationCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        uint RandomSeed
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Crosses the boundary as the enum's integer value, so the numbers in
        /// SopsRandomNumberGeneratorType must stay as the engine expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        Optimize.SopsRandomNumberGeneratorType RandomType
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        double SampleResolution
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Read-only count paired with GetAssumptionCandidate. The count is uint while the index is
        /// int, so a loop needs a cast, and a count above int.MaxValue wraps negative under it; for
        /// example, 3000000000 cast to int is -1294967296.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        uint AssumptionCandidateCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns an interface pointer wrapped as a CCandidate; the wrapper holds a reference on
        /// the COM object until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Optimize.CCandidate GetAssumptionCandidate([System.Runtime.InteropServices.In()] int Idx);

        /// <summary>
        /// This property and the two after it use small explicit dispatch ids, 100 to 102, unlike
        /// their neighbours; late-bound callers depend on exactly these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        Optimize.CAssumptions Assumptions
        {
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the CGridPolicies collection; a foreach over it uses the enumerator declared on
        /// ISopsResultGridPolicies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        Optimize.CGridPolicies GridPolicies
        {
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(102)]
        Optimize.CCustomPolicies CustomPolicies
        {
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same count-and-index pairing as the assumption candidates, with the same uint-to-int
        /// cast needed for the index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        uint CriteriaCandidateCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Optimize.CCandidate GetCriteriaCandidate([System.Runtime.InteropServices.In()] int Idx);

        /// <summary>
        /// Readable and writable; the setter hands the engine the interface pointer behind the
        /// given CCandidate wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        Optimize.CCandidate Criteria
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }

    /// <summary>
    /// Exposes only an enumerator, with no count or indexer, so its items can be reached only by
    /// enumerating.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("E1447D47-18F3-4D41-A2CC-3ECE9B6113B5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISopsResultCustomPolicies : System.Collections.IEnumerable
    {

        /// <summary>
        /// Dispatch id -4 is the standard DISPID_NEWENUM that COM collections use for their
        /// enumerator. The custom marshaler turns the returned IEnumVARIANT into an IEnumerator, so
        /// foreach works and each item arrives as object to be cast. The new modifier hides
        /// IEnumerable.GetEnumerator so that this declaration is the one bound to the COM slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("7A870287-1806-4915-ABDA-68F34ADB7749")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISopsResultCustomPolicyParameter
    {

        /// <summary>
        /// SearchIdx is uint, so a negative int must be cast and wraps to a large value; for
        /// example, -1 becomes 4294967295.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetResultValue([System.Runtime.InteropServices.In()] uint SearchIdx);
    }

    /// <summary>
    /// One custom policy's parameters, reached only by enumeration; cast each item to
    /// ISopsResultCustomPolicyParameter.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("69011EFF-0A46-4EE8-B2D9-CD64ADB8F36A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISopsResultCustomPolicyParameters : System.Collections.IEnumerable
    {

        /// <summary>
        /// Same DISPID_NEWENUM id and enumerator marshaler as the other collections, so items again
        /// arrive as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Base of CGridPolicies; like the custom-policy collection, it offers enumeration and nothing
    /// else.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("08494FBE-19BF-456E-A068-DB32C23ADC11")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISopsResultGridPolicies : System.Collections.IEnumerable
    {

        /// <summary>
        /// Each enumerated item is an object to be cast to ISopsResultGridPolicy before
        /// GetResultThetaValue can be called early-bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("0782768D-2077-414B-96EB-241210EE26D1")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISopsResultGridPolicy
    {

        /// <summary>
        /// Takes a search index and an element index, both uint, and returns one double; as with
        /// GetResultValue, negative values cannot be passed without a wrapping cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetResultThetaValue([System.Runtime.InteropServices.In()] uint SearchIdx, [System.Runtime.InteropServices.In()] uint ElmIdx);
    }

    /// <summary>
    /// A candidate the engine offers as an assumption or a criterion; callers only pass it back.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("231BCECE-F3E5-4DEC-99D5-D521DD0C2BEB")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CCandidate
    {
    }

    /// <summary>
    /// Declares no members, so early-bound code can only hold and pass this wrapper. Anything more
    /// needs late binding through IDispatch, which the dual flag provides, or a cast to another
    /// interface that the object supports.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("2BCA4757-49EB-42A6-A82D-A6ED174E4034")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CAssumptions
    {
    }

    /// <summary>
    /// The collection ISopsOptimizee.GridPolicies hands out; its items are ISopsResultGridPolicy.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("AC9EE2C4-A49D-4A37-AAE0-DB27225DFFC1")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CGridPolicies : ISopsResultGridPolicies
    {
    }

    /// <summary>
    /// The collection ISopsOptimizee.CustomPolicies hands out; its items are
    /// ISopsResultCustomPolicyParameters, whose items are ISopsResultCustomPolicyParameter.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("4D18BD4A-C028-4B2C-9078-6179919FC54E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CCustomPolicies : ISopsResultCustomPolicies
    {
    }

    /// <summary>
    /// Values are fixed explicitly because they cross the COM boundary as integers; renumbering a
    /// member changes what the engine receives even though the C# still compiles.
    /// </summary>
    public enum SopsCandidateType
    {
        
        sopsSimFolder = 0,
        
        sopsSimConstant = 1,
        
        sopsSimLevel = 2,
        
        sopsAuxiliary = 3,
    }

    /// <summary>
    /// Values 0 to 5 are what the engine sees. A cast from any integer outside that range still
    /// compiles and yields an unnamed enum value, which C# does not reject.
    /// </summary>
    public enum SopsDistributionType
    {
        
        sopsFixedValue = 0,
        
        sopsNormalDistribution = 1,
        
        sopsTruncatedNormalDistribution = 2,
        
        sopsUniformDistribution = 3,
        
        sopsTriangularDistribution = 4,
        
        sopsExponentialDistribution = 5,
    }

    /// <summary>
    /// Used by ISopsOptimizee.RandomType, where it is passed as 0 or 1.
    /// </summary>
    public enum SopsRandomNumberGeneratorType
    {
        
        sopsMonteCarlo = 0,
        
        sopsLatinHypercube = 1,
    }

    /// <summary>
    /// Member names stand as spelled. When a value is passed to COM only its integer crosses, so
    /// renaming a member leaves the engine unaffected while renumbering does not.
    /// </summary>
    public enum SopsOptimizerType
    {
        
        sopsGoalSeeking = 0,
        
        sopsEclictic = 1,
    }

    /// <summary>
    /// Same rule as the other enums: the explicit 0 and 1 are the contract, not the names.
    /// </summary>
    public enum SopsSamplingType
    {
        
        sopsInitialSampling = 0,
        
        sopsSeriesSampling = 1,
    }
}
