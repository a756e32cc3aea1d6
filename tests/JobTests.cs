/*
 * Tests build a fresh engine from shared candidate objects and small fixed result tables, then
 * check that settings, candidates, the chosen criterion and results come back as given. Grid theta
 * is indexed by search, then element, and custom values by search. Custom policies sit one
 * collection deeper than grid policies.
 */
using System.Linq;
using Optimize.Stubs;
using Xunit;

namespace Optimize.Tests
{
    /// <summary>One test for each job a caller does through ISopsOptimizee, against the engine's stand-in.</summary>
    public class JobTests
    {
        /// <summary>
        /// Static so tests can compare the engine's answers with these exact objects, by reference
        /// or in sequence.
        /// </summary>
        private static readonly CCandidate Level = new Candidate("Level"), Rate = new Candidate("Rate");
        private static readonly CCandidate Cost = new Candidate("Cost"), Profit = new Candidate("Profit");

        /// <summary>
        /// Returns a new engine on each call, so settings changed in one test do not carry into
        /// another.
        /// </summary>
        private static ISopsOptimizee Optimizee() => new Engine("Month", new[] { Level, Rate }, new[] { Cost, Profit },
            new ItemList(new GridPolicy(new double[,] { { 1.0, 2.0 }, { 3.0, 4.0 } })),
            new ItemList(new ItemList(new CustomPolicyParameter(5.0, 6.0), new CustomPolicyParameter(7.0, 8.0))));

        [Fact]
        public void ConfigureARun()
        {
            var optimizee = Optimizee();
            optimizee.TimeHorizon = 24.0;
            optimizee.TimeStep = 0.25;
            optimizee.SimulationCount = 500;
            optimizee.RandomSeed = 42;
            optimizee.RandomType = SopsRandomNumberGeneratorType.sopsLatinHypercube;
            optimizee.SampleResolution = 0.1;

            // Tuples compare element by element, so one assertion checks all five values; TimeUnit
            // comes from the constructor.
            Assert.Equal((24.0, 0.25, "Month", 500u, 42u), (optimizee.TimeHorizon, optimizee.TimeStep, optimizee.TimeUnit, optimizee.SimulationCount, optimizee.RandomSeed));
            Assert.Equal(SopsRandomNumberGeneratorType.sopsLatinHypercube, optimizee.RandomType);
            Assert.Equal(0.1, optimizee.SampleResolution);
        }

        [Fact]
        public void ReadTheAssumptionCandidatesAndAssumptions()
        {
            var optimizee = Optimizee();
            // Calls GetAssumptionCandidate for each index from 0 to count minus 1, giving Level
            // and then Rate.
            var candidates = Enumerable.Range(0, (int)optimizee.AssumptionCandidateCount).Select(optimizee.GetAssumptionCandidate);

            Assert.Equal(new[] { Level, Rate }, candidates);
            Assert.NotNull(optimizee.Assumptions);
        }

        [Fact]
        public void ChooseTheCriterionFromTheCriteriaCandidates()
        {
            var optimizee = Optimizee();
            Assert.Equal(2u, optimizee.CriteriaCandidateCount);

            optimizee.Criteria = optimizee.GetCriteriaCandidate(1);

            // Assert.Same requires the very candidate object handed out, not just an equal one.
            Assert.Same(Profit, optimizee.Criteria);
        }

        [Fact]
        public void ReadGridPolicyResults()
        {
            // Assert.Single fails unless exactly one grid policy is enumerated and returns it.
            var policy = Assert.Single(Optimizee().GridPolicies.Cast<ISopsResultGridPolicy>());

            // With theta {{1,2},{3,4}}, search 0 element 1 is 2.0 and search 1 element 0 is 3.0,
            // which shows the first index is the search.
            Assert.Equal(2.0, policy.GetResultThetaValue(0, 1));
            Assert.Equal(3.0, policy.GetResultThetaValue(1, 0));
        }

        [Fact]
        public void ReadCustomPolicyResults()
        {
            var values = new System.Collections.Generic.List<double>();
            // Values are collected in enumeration order: the first parameter gives 5 and 6 for
            // searches 0 and 1, the second gives 7 and 8.
            foreach (ISopsResultCustomPolicyParameters policy in Optimizee().CustomPolicies)
                foreach (ISopsResultCustomPolicyParameter parameter in policy)
                    values.AddRange(new[] { parameter.GetResultValue(0), parameter.GetResultValue(1) });

            Assert.Equal(new[] { 5.0, 6.0, 7.0, 8.0 }, values);
        }
    }
}
