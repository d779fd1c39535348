/*
 * Drives the closed generic Promise<UnityEngine.AssetBundle> from Lua through construction, Then,
 * Catch, Done, Progress, All, Race, Finally, ContinueWith, ThenAll and ThenRace. Most tests attach
 * handlers first and then settle the promises. Handlers run synchronously on Resolve or Reject and
 * record what they saw in Lua globals, which the chunk returns for C# to assert on. A few tests
 * return promise objects and check their state from C#, settling the rest with later Run calls.
 */
namespace LuaBindings.Tests
{
    using System;
    using System.Collections.Generic;
    using RSG;
    using UnityEngine;
    using XLua;
    using Xunit;

    public class PromiseWrapTests : IDisposable
    {
        private readonly LuaEnv env = new LuaEnv();
        private readonly AssetBundle bundle = new AssetBundle();
        private readonly AssetBundle other = new AssetBundle();
        private readonly Exception error = new Exception("failed");

        public PromiseWrapTests()
        {
            env.Global.Set("bundle", bundle);
            env.Global.Set("other", other);
            env.Global.Set("err", error);
            // The generic type name contains angle brackets and a dot, so it has to be looked up
            // with bracket syntax rather than dotted access.
            env.DoString("P = CS.RSG['Promise<UnityEngine.AssetBundle>']");
        }

        public void Dispose()
        {
            env.Dispose();
        }

        private object[] Run(string chunk)
        {
            return env.DoString(chunk);
        }

        /// <summary>
        /// Done runs its callback synchronously only if the promise has already resolved. While the
        /// promise is pending, value stays null, which is how a pending All is detected.
        /// </summary>
        private static IEnumerable<AssetBundle> ValueOf(object promise)
        {
            IEnumerable<AssetBundle> value = null;
            ((IPromise<IEnumerable<AssetBundle>>)promise).Done(resolved => value = resolved, null);
            return value;
        }

        [Fact]
        public void ThenGetsTheResolvedValue()
        {
            // tostring on CurState gives the state's name, read once before Resolve and once
            // after.
            object[] results = Run(@"
                local p = P()
                p:Then(function(b) got = b end)
                local before = tostring(p.CurState)
                p:Resolve(bundle)
                return before, got, tostring(p.CurState)");
            Assert.Equal(new object[] { "Pending", bundle, "Resolved" }, results);
        }

        [Fact]
        public void ResolverSettlesAndRejectionSkipsThenUntilCatch()
        {
            // The rejection skips the Then handler, so skipped stays nil and arrives as null.
            object[] results = Run(@"
                local resolved = P(function(resolve, reject) resolve(bundle) end)
                local rejected = P(function(resolve, reject) reject(err) end)
                rejected:Then(function() skipped = true end)
                rejected:Catch(function(e) caught = e end)
                return tostring(resolved.CurState), tostring(rejected.CurState), caught, skipped");
            Assert.Equal(new object[] { "Resolved", "Rejected", error, null }, results);
        }

        [Fact]
        public void ThenFollowsThePromiseItsHandlerReturns()
        {
            // Because the handler returns inner's promise, chained stays Pending after p resolves
            // and only resolves once inner does.
            Promise chained = (Promise)Run(@"
                p, inner = P(), P()
                local chained = p:Then(function() return inner:Then(function() end) end)
                p:Resolve(bundle)
                return chained")[0];
            Assert.Equal(PromiseState.Pending, chained.CurState);
            Run("inner:Resolve(bundle)");
            Assert.Equal(PromiseState.Resolved, chained.CurState);
        }

        [Fact]
        public void ThenTakesRejectionAndProgressHandlers()
        {
            // The progress value 0.5 crosses back as a double. p's rejection handler is never
            // called, because p resolves.
            object[] results = Run(@"
                local p, q = P(), P()
                p:Then(function(b) first = b end, function(e) end)
                q:Then(function() end, function(e) rejected = e end, function(v) progress = v end)
                q:ReportProgress(0.5)
                p:Resolve(bundle)
                q:Reject(err)
                return first, rejected, progress");
            Assert.Equal(new object[] { bundle, error, 0.5 }, results);
        }

        [Fact]
        public void DoneTakesZeroOneOrTwoHandlers()
        {
            // Any call that matches none of the zero-, one- or two-handler forms, such as three
            // numbers, raises the fixed Done message.
            object[] results = Run(@"
                local p, q = P(), P()
                p:Done()
                p:Done(function(b) resolved = b end)
                q:Done(function() end, function(e) rejected = e end)
                p:Resolve(bundle)
                q:Reject(err)
                return resolved, rejected, select(2, pcall(p.Done, p, 1, 2, 3))");
            Assert.Equal(new object[] { bundle, error, "invalid arguments to RSG.Promise<UnityEngine.AssetBundle>.Done!" }, results);
        }

        [Fact]
        public void ProgressNameAndIdAreSeenFromLua()
        {
            // math.type shows that Id reaches Lua as an integer. Two separately made promises get
            // different Ids.
            object[] results = Run(@"
                local p = P()
                p:Progress(function(v) prog = v end)
                p:ReportProgress(0.5)
                return prog, p:WithName('load').Name, P().Id ~= p.Id, math.type(p.Id)");
            Assert.Equal(new object[] { 0.5, "load", true, "integer" }, results);
        }

        [Fact]
        public void AllResolvesWithEveryValueInOrder()
        {
            // All accepts separate promises or one table of them. Although p2 resolves first, the
            // result follows argument order: bundle, then other.
            object[] results = Run(@"
                p1, p2 = P(), P()
                local all, fromTable = P.All(p1, p2), P.All({p1, p2})
                p2:Resolve(other)
                return all, fromTable");
            Assert.Null(ValueOf(results[0]));
            Run("p1:Resolve(bundle)");
            Assert.Equal(new[] { bundle, other }, ValueOf(results[0]));
            Assert.Equal(new[] { bundle, other }, ValueOf(results[1]));
        }

        [Fact]
        public void RaceResolvedAndRejectedSettleAtOnce()
        {
            // Race settles with the first promise to resolve, here p2 with other, and ignores p1's
            // later resolve. Handlers attached after settlement still run immediately.
            object[] results = Run(@"
                local p1, p2 = P(), P()
                local race = P.Race(p1, p2)
                p2:Resolve(other)
                p1:Resolve(bundle)
                race:Then(function(b) won = b end)
                P.Resolved(bundle):Then(function(b) resolved = b end)
                P.Rejected(err):Catch(function(e) rejected = e end)
                return won, resolved, rejected");
            Assert.Equal(new object[] { other, bundle, error }, results);
        }

        [Fact]
        public void FinallyAndContinueWithRunOnEitherOutcome()
        {
            // Finally passes the original outcome through, so a following Then gets the bundle and
            // a following Catch gets the error.
            object[] results = Run(@"
                local ok, failed = P(), P()
                ok:Finally(function() finallyOk = true end):Then(function(b) passed = b end)
                failed:Finally(function() finallyFailed = true end):Catch(function(e) passedError = e end)
                failed:ContinueWith(function() continued = true end)
                ok:Resolve(bundle)
                failed:Reject(err)
                return finallyOk, passed, finallyFailed, passedError, continued");
            Assert.Equal(new object[] { true, bundle, true, error, true }, results);
        }

        [Fact]
        public void ThenAllAndThenRaceFollowTheReturnedPromises()
        {
            // chain returns a table of two promises. ThenAll waits for both of them, while
            // ThenRace settles as soon as a does. b is kept global so a later Run can resolve it.
            object[] results = Run(@"
                local p, a = P(), P()
                b = P()
                local function chain() return {a:Then(function() end), b:Then(function() end)} end
                local all, race = p:ThenAll(chain), p:ThenRace(chain)
                p:Resolve(bundle)
                a:Resolve(bundle)
                return all, race");
            Assert.Equal(PromiseState.Pending, ((Promise)results[0]).CurState);
            Assert.Equal(PromiseState.Resolved, ((Promise)results[1]).CurState);
            Run("b:Resolve(bundle)");
            Assert.Equal(PromiseState.Resolved, ((Promise)results[0]).CurState);
        }

        [Fact]
        public void HandlerErrorRejectsTheReturnedPromiseAndAPromiseSettlesOnce()
        {
            // An error inside a handler rejects the promise that Then returned. The second Resolve
            // has no effect, so got keeps the first bundle.
            object[] results = Run(@"
                local p = P()
                local failed = p:Then(function(b) error('bad handler', 0) end)
                p:Then(function(b) got = b end)
                p:Resolve(bundle)
                p:Resolve(other)
                return failed, got");
            Exception reason = null;
            ((IPromise)results[0]).Done(null, rejected => reason = rejected);
            Assert.Contains("bad handler", reason.Message);
            Assert.Same(bundle, results[1]);
        }

        [Fact]
        public void ExtensionAndHelperClassesHaveNoConstructor()
        {
            // Calling either class as a constructor raises an error saying it has no constructor.
            object[] results = Run(@"
                return select(2, pcall(CS.RSG.PromiseExtensions)), select(2, pcall(CS.RSG.PromiseHelpers))");
            Assert.Equal(new object[] { "RSG.PromiseExtensions does not have a constructor!", "RSG.PromiseHelpers does not have a constructor!" }, results);
        }
    }
}
