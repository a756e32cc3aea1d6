// Drives the engine through ISopsOptimizee as a caller of the library does. The engine here is its
// stand-in (stubs/Engine.cs), built with a small made-up model: two searches of two theta elements.
using System;
using Optimize;
using Optimize.Stubs;

// These counts must match the data given below, since each theta table is 2 by 2 and each custom
// parameter holds two values; a larger count would index past the arrays.
const uint Searches = 2, Elements = 2;

// Theta rows are searches and columns are elements, so search 0, theta[1] is 1.5. The custom
// policies nest one parameter list holding two parameters, each with one value per search.
ISopsOptimizee optimizee = new Engine("Month",
    new[] { new Candidate("Workforce"), new Candidate("Inventory") },
    new[] { new Candidate("Cost"), new Candidate("Profit") },
    new ItemList(new GridPolicy(new double[,] { { 0.5, 1.5 }, { 0.75, 1.25 } })),
    new ItemList(new ItemList(new CustomPolicyParameter(10.0, 12.0), new CustomPolicyParameter(0.2, 0.3))));

// The engine keeps each setting as given, and the next lines read it back. TimeUnit has no setter
// and comes from the constructor's first argument.
optimizee.TimeHorizon = 60;
optimizee.TimeStep = 0.25;
optimizee.SimulationCount = 200;
optimizee.RandomSeed = 7;
optimizee.RandomType = SopsRandomNumberGeneratorType.sopsLatinHypercube;
optimizee.SampleResolution = 0.01;
Console.WriteLine($"Horizon {optimizee.TimeHorizon} {optimizee.TimeUnit}, step {optimizee.TimeStep} {optimizee.TimeUnit}");
Console.WriteLine($"{optimizee.SimulationCount} simulations, seed {optimizee.RandomSeed}, {optimizee.RandomType}, resolution {optimizee.SampleResolution}");

for (int i = 0; i < optimizee.AssumptionCandidateCount; i++)
    Console.WriteLine($"Assumption candidate {i}: {optimizee.GetAssumptionCandidate(i)}");
for (int i = 0; i < optimizee.CriteriaCandidateCount; i++)
    Console.WriteLine($"Criteria candidate {i}: {optimizee.GetCriteriaCandidate(i)}");
// Picks the second criteria candidate, Profit; the index must stay below CriteriaCandidateCount.
optimizee.Criteria = optimizee.GetCriteriaCandidate(1);
Console.WriteLine($"Criterion: {optimizee.Criteria}");

// The foreach casts each enumerated item to ISopsResultGridPolicy and throws InvalidCastException
// on any other item.
foreach (ISopsResultGridPolicy policy in optimizee.GridPolicies)
    for (uint search = 0; search < Searches; search++)
        for (uint element = 0; element < Elements; element++)
            Console.WriteLine($"Grid policy, search {search}, theta[{element}] = {policy.GetResultThetaValue(search, element)}");

// Each custom policy is itself a collection of parameters; index numbers the parameters within one
// policy and restarts at 0 for the next.
foreach (ISopsResultCustomPolicyParameters policy in optimizee.CustomPolicies)
{
    int index = 0;
    foreach (ISopsResultCustomPolicyParameter parameter in policy)
    {
        for (uint search = 0; search < Searches; search++)
            Console.WriteLine($"Custom policy parameter {index}, search {search}: {parameter.GetResultValue(search)}");
        index++;
    }
}
