// A plain stand-in for the optimization engine's COM server, which cannot be had here (there is no
// COM on Linux). It simulates and optimizes nothing: it keeps what it is given and hands it back
// through the Optimize interfaces.
using System.Collections;
using System.Collections.Generic;

namespace Optimize.Stubs
{
    public class Engine : ISopsOptimizee
    {
        private readonly IReadOnlyList<CCandidate> assumptionCandidates;
        private readonly IReadOnlyList<CCandidate> criteriaCandidates;

        public Engine(string timeUnit, IReadOnlyList<CCandidate> assumptionCandidates, IReadOnlyList<CCandidate> criteriaCandidates,
            CGridPolicies gridPolicies, CCustomPolicies customPolicies)
        {
            TimeUnit = timeUnit;
            this.assumptionCandidates = assumptionCandidates;
            this.criteriaCandidates = criteriaCandidates;
            GridPolicies = gridPolicies;
            CustomPolicies = customPolicies;
        }

        public double TimeHorizon { get; set; }
        public double TimeStep { get; set; }
        public string TimeUnit { get; }
        public uint SimulationCount { get; set; }
        public uint RandomSeed { get; set; }
        public SopsRandomNumberGeneratorType RandomType { get; set; }
        public double SampleResolution { get; set; }
        public uint AssumptionCandidateCount => (uint)assumptionCandidates.Count;
        public CCandidate GetAssumptionCandidate(int Idx) => assumptionCandidates[Idx];
        public CAssumptions Assumptions { get; } = new ItemList();
        public CGridPolicies GridPolicies { get; }
        public CCustomPolicies CustomPolicies { get; }
        public uint CriteriaCandidateCount => (uint)criteriaCandidates.Count;
        public CCandidate GetCriteriaCandidate(int Idx) => criteriaCandidates[Idx];
        public CCandidate Criteria { get; set; }
    }

    public class Candidate : CCandidate
    {
        private readonly string name;

        public Candidate(string name) { this.name = name; }

        public override string ToString() => name;
    }

    /// <summary>The engine's collections: they only enumerate the items they are given.</summary>
    public class ItemList : CAssumptions, CGridPolicies, CCustomPolicies, ISopsResultCustomPolicyParameters
    {
        private readonly object[] items;

        public ItemList(params object[] items) { this.items = items; }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class GridPolicy : ISopsResultGridPolicy
    {
        private readonly double[,] theta;

        /// <param name="theta">Theta values by search, then by element.</param>
        public GridPolicy(double[,] theta) { this.theta = theta; }

        public double GetResultThetaValue(uint SearchIdx, uint ElmIdx) => theta[SearchIdx, ElmIdx];
    }

    public class CustomPolicyParameter : ISopsResultCustomPolicyParameter
    {
        private readonly double[] values;

        /// <param name="values">One value per search.</param>
        public CustomPolicyParameter(params double[] values) { this.values = values; }

        public double GetResultValue(uint SearchIdx) => values[SearchIdx];
    }
}
