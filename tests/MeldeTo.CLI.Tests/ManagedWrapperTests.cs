/*
 * Checks the MeldeTo.CLI managed types: validation, printing and equality of the descriptors, and
 * what each result factory carries. It also checks that the two-way store-type mapping refuses
 * values it does not know. The last tests reach the private native pointer of each disposable
 * wrapper through a DynamicMethod. They use it to check that disposal releases one use of the
 * shared native block and that adapters keep their managed objects reachable.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using GalretiaNetworking.CLI;
using GalretiaUtils.CLI;
using Xunit;

namespace MeldeTo.CLI.Tests
{
    public class ManagedWrapperTests
    {
        private sealed class Error : IGalretiaErrorCLI { }

        private sealed class Handle : IGacsClientHandleCLI { }

        /// <summary>
        /// One empty class implements all four interfaces, so a single type can fill every
        /// provider, delegate, observer and logger parameter.
        /// </summary>
        private sealed class Managed : IGacsSyncObserverCLI, IGalretiaHttpHeaderProviderServiceCLI, IGalretiaAuthenticatingHttpDelegateCLI, IGalretiaUtilsLoggerDelegateCLI { }

        /// <summary>
        /// The query is given out of order. UrlComponentsCLI sorts it ordinally, so it prints as
        /// ?a=1&amp;b=2, as the service URL's printed form below expects.
        /// </summary>
        private static UrlComponentsCLI Url(int port) =>
            new UrlComponentsCLI(1, "store.example", "/gacs", port, new Dictionary<string, string> { { "b", "2" }, { "a", "1" } });

        [Fact]
        public void PluginIsValidatedPrintedAndCompared()
        {
            // A null name and an empty version are both refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => new GacsPluginCLI(null, "1.0"));
            Assert.Throws<ArgumentException>(() => new GacsPluginCLI("Store", ""));
            var plugin = new GacsPluginCLI("Store", "1.2");
            Assert.Equal("Store v1.2", plugin.ToString());
            Assert.Equal(plugin, new GacsPluginCLI("Store", "1.2"));
            Assert.Equal(plugin.GetHashCode(), new GacsPluginCLI("Store", "1.2").GetHashCode());
            Assert.NotEqual(plugin, new GacsPluginCLI("Store", "1.3"));
            // Names are compared with case, so "store" differs from "Store".
            Assert.NotEqual(plugin, new GacsPluginCLI("store", "1.2"));
            Assert.False(plugin.Equals(null));
        }

        [Fact]
        public void ServiceUrlRefusesNullUrlAndEmptiesOptionalStrings()
        {
            Assert.Throws<ArgumentNullException>(() => new ServiceURLCLI(null, "m", "s", "t"));
            // Null and empty optional strings both end up empty, so this equals the instance
            // below, where they are swapped.
            var service = new ServiceURLCLI(Url(443), null, "", "Allow");
            Assert.Equal(string.Empty, service.Match);
            Assert.Equal(string.Empty, service.SettingsAvailability);
            Assert.Equal("ServiceURL: 1://store.example:443/gacs?a=1&b=2, Match: , SettingsAvailability: , StoreAdditionAllowType: Allow", service.ToString());
            var same = new ServiceURLCLI(Url(443), "", null, "Allow");
            Assert.Equal(service, same);
            Assert.Equal(service.GetHashCode(), same.GetHashCode());
            // Port and store-addition type both take part in equality.
            Assert.NotEqual(service, new ServiceURLCLI(Url(80), "", "", "Allow"));
            Assert.NotEqual(service, new ServiceURLCLI(Url(443), "", "", "Deny"));
        }

        [Fact]
        public void MigrationUrlInfoIsValidatedPrintedAndCompared()
        {
            var until = new DateTime(2027, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            Assert.Throws<ArgumentNullException>(() => new MigrationUrlCLI(until, null));
            Assert.Throws<ArgumentNullException>(() => new GacsUrlInfoCLI("id", null));
            // Each call builds fresh lists, so equality must come from content, not from shared
            // references.
            List<MigrationUrlCLI> Urls() => new List<MigrationUrlCLI> { new MigrationUrlCLI(until, "https://a"), new MigrationUrlCLI(until.AddDays(1), "https://b") };
            // A null name is printed, and compared, as empty.
            var info = new GacsUrlInfoCLI(null, Urls());
            Assert.Equal("GacsUrlInfo: Name=, MigrationUrls.Count=2", info.ToString());
            Assert.Equal($"MigrationUrl: Url=https://a, ValidUntil={until}", info.MigrationUrls[0].ToString());
            var same = new GacsUrlInfoCLI("", Urls());
            Assert.Equal(info, same);
            Assert.Equal(info.GetHashCode(), same.GetHashCode());
            // The same URLs in reverse order are unequal, so the list order counts.
            var reversed = Urls();
            reversed.Reverse();
            Assert.NotEqual(info, new GacsUrlInfoCLI("", reversed));
            Assert.NotEqual(info, new GacsUrlInfoCLI("other", Urls()));
            // A one-second difference in ValidUntil is enough to break equality.
            Assert.NotEqual(info.MigrationUrls[0], new MigrationUrlCLI(until.AddSeconds(1), "https://a"));
        }

        [Fact]
        public void ResultsCarryWhatTheirFactoriesGiveThem()
        {
            var error = new Error();
            var document = new GacsDiscoveryDocumentResponseCLI();
            var handle = new Handle();
            // A success carries the document and the client handle with a null Error. An error
            // carries only the error.
            var discovery = GacsFetchDiscoveryDocumentResultCLI.CreateSuccess(document, handle);
            Assert.True(discovery.IsSuccess);
            Assert.Same(document, discovery.Document);
            Assert.Same(handle, discovery.ClientHandle);
            Assert.Null(discovery.Error);
            discovery = GacsFetchDiscoveryDocumentResultCLI.CreateError(error);
            Assert.False(discovery.IsSuccess);
            Assert.Null(discovery.Document);
            Assert.Null(discovery.ClientHandle);
            Assert.Same(error, discovery.Error);

            var publicDocument = new GacsPublicDocumentResponseCLI();
            var fetched = GacsFetchPublicDocumentResultCLI.CreateSuccess(publicDocument);
            Assert.True(fetched.IsSuccess);
            Assert.Same(publicDocument, fetched.Document);
            Assert.Null(fetched.Error);
            fetched = GacsFetchPublicDocumentResultCLI.CreateError(error);
            Assert.False(fetched.IsSuccess);
            Assert.Null(fetched.Document);
            Assert.Same(error, fetched.Error);

            var got = GacsGetDocumentResultCLI<int>.CreateSuccess(5);
            Assert.True(got.IsSuccess);
            Assert.Equal(5, got.Document);
            Assert.Null(got.Error);
            // For a value-type document, an error leaves Document at its default, 0.
            got = GacsGetDocumentResultCLI<int>.CreateError(error);
            Assert.False(got.IsSuccess);
            Assert.Equal(0, got.Document);
            Assert.Same(error, got.Error);

            Assert.True(GacsSyncDocumentsResultCLI.CreateSuccess().IsSuccess);
            Assert.Null(GacsSyncDocumentsResultCLI.CreateSuccess().Error);
            var synced = GacsSyncDocumentsResultCLI.CreateError(error);
            Assert.False(synced.IsSuccess);
            Assert.Same(error, synced.Error);
        }

        [Fact]
        public void StoreTypesMapBothWaysAndUnknownOnesAreRefused()
        {
            var pairs = new[]
            {
                (GacsStoreType.StorefrontOnPrem, GacsStoreTypeCLI.StorefrontOnPrem),
                (GacsStoreType.StorefrontCloud, GacsStoreTypeCLI.StorefrontCloud),
                (GacsStoreType.CustomPortal, GacsStoreTypeCLI.CustomPortal),
            };
            foreach (var (native, managed) in pairs)
            {
                Assert.Equal(managed, Module1.ConvertToManagedType(native));
                Assert.Equal(native, Module1.ConvertToNativeType(managed));
            }
            // The cast value 7 is refused in both directions with ArgumentException.
            Assert.Throws<ArgumentException>(() => Module1.ConvertToManagedType((GacsStoreType)7));
            Assert.Throws<ArgumentException>(() => Module1.ConvertToNativeType((GacsStoreTypeCLI)7));
        }

        /// <summary>
        /// Response wrappers keep their pointer in m_pNativeResponse and adapters keep theirs in
        /// m_nativeAdapter. The first field found is used.
        /// </summary>
        private static FieldInfo PointerField(object wrapper) =>
            wrapper.GetType().GetField("m_pNativeResponse", BindingFlags.NonPublic | BindingFlags.Instance)
            ?? wrapper.GetType().GetField("m_nativeAdapter", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Reads or writes a wrapper's private native pointer, as its native owner would; Mono's
        /// reflection refuses pointer fields.
        /// </summary>
        private static unsafe int* Pointer(object wrapper, void* block = null)
        {
            FieldInfo field = PointerField(wrapper);
            // skipVisibility is true and the method is attached to the test module, so the emitted
            // code can read and write the private field.
            var access = new DynamicMethod("Pointer", typeof(IntPtr), new[] { typeof(object), typeof(IntPtr) }, typeof(ManagedWrapperTests).Module, true);
            ILGenerator il = access.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Castclass, field.DeclaringType);
            // With a block given, the object is duplicated and the block is stored into the field,
            // so the following load returns the value just written.
            if (block != null)
            {
                il.Emit(OpCodes.Dup);
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Stfld, field);
            }
            il.Emit(OpCodes.Ldfld, field);
            il.Emit(OpCodes.Ret);
            // The pointer travels through the delegate as IntPtr in both directions.
            return (int*)((Func<object, IntPtr, IntPtr>)access.CreateDelegate(typeof(Func<object, IntPtr, IntPtr>)))(wrapper, (IntPtr)block);
        }

        [Fact]
        public unsafe void DisposingReleasesTheNativeReferenceOnce()
        {
            var wrappers = new IDisposable[]
            {
                new GacsDiscoveryDocumentResponseCLI(), new GacsPublicDocumentResponseCLI(),
                new GalretiaHttpHeaderProviderServiceCLI(new Managed()), new GalretiaAuthenticatingHttpDelegateCLI(new Managed()),
                new GacsSyncObserverCLI(new Managed(), new Managed()),
            };
            foreach (var wrapper in wrappers)
            {
                int* shared = Pointer(wrapper);
                // A wrapper with no native block yet gets one from NativeInput.SharedStore()
                // planted in its field.
                if (shared == null)
                {
                    shared = Pointer(wrapper, NativeInput.SharedStore());
                }
                // The block's second word points at a control block, and the control block's
                // second word is the use count.
                int* control = (int*)shared[1];
                control[1] += 1; // a second use, held by the test

                wrapper.Dispose();
                wrapper.Dispose();

                // One use released, once: the second Dispose finds the block already gone.
                Assert.Equal(1, control[1]);
                // The test's extra use kept the control block alive after the wrapper let go, so
                // the test passes it to Module1.del itself.
                Module1.del((uint)control);
            }

            var holder = new AdapterHolder(new GalretiaHttpHeaderProviderServiceCLI(new Managed()), new GalretiaAuthenticatingHttpDelegateCLI(new Managed()));
            holder.Dispose();
            // A second Dispose must not fail, and both adapter fields end null.
            holder.Dispose();
            Assert.Null(holder.headerProviderAdapter);
            Assert.Null(holder.authDelegateAdapter);
        }

        [Fact]
        public unsafe void AdapterWrappersRootTheirManagedObjects()
        {
            // Three distinct objects let Assert.Same tell them apart.
            Managed provider = new Managed(), authDelegate = new Managed(), observer = new Managed();
            var providerWrapper = new GalretiaHttpHeaderProviderServiceCLI(provider);
            var authWrapper = new GalretiaAuthenticatingHttpDelegateCLI(authDelegate);
            var observerWrapper = new GacsSyncObserverCLI(observer, new Managed());

            // The field points at a root from which Module1.GetHeaderProvider returns the very
            // provider passed in.
            Assert.Same(provider, Module1.GetHeaderProvider((msclr.HeaderProviderRoot*)*Pointer(providerWrapper)));
            // The auth adapter's first word holds a GCHandle as an IntPtr, and its Target is the
            // delegate object, so the handle keeps it reachable.
            Assert.Same(authDelegate, GCHandle.FromIntPtr((IntPtr)(*(int*)*Pointer(authWrapper))).Target);
            Assert.Same(observer, Module1.GetSyncObserver((SyncObserverRoot*)*Pointer(observerWrapper)));
            foreach (IDisposable wrapper in new IDisposable[] { providerWrapper, authWrapper, observerWrapper })
            {
                wrapper.Dispose();
                wrapper.Dispose();
                // After disposal the pointer field is null, which is why the second Dispose has
                // nothing left to release.
                Assert.True(Pointer(wrapper) == null);
            }
            // The managed observer is still returned after the native side is gone.
            Assert.Same(observer, observerWrapper.GetManagedObserver());
        }
    }
}
