/*
 * Checks that native strings, vectors and maps convert into the managed CLI types, and tests the
 * Module1 helpers those conversions rely on. Each test builds native memory in stack or
 * Module1-allocated buffers through NativeInput, then converts or changes it through Module1 and
 * compares the result with managed values. At the end it destroys the strings, vectors and maps it
 * built. Pointers are cast to int and the byte offsets assume 4-byte pointers and 24-byte strings,
 * so every offset must match the native layout exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalretiaNetworking.CLI;
using Xunit;

namespace MeldeTo.CLI.Tests
{
    public unsafe class NativeConversionTests
    {
        /// <summary>
        /// Forty chars is past both the 15-char narrow and the 7-char wide inline limit, so values
        /// built from it always take a heap buffer.
        /// </summary>
        private static readonly string LongText = new string('x', 40);

        [Fact]
        public void PluginVectorGivesEveryPluginInOrder()
        {
            // The middle name is longer than 15 chars, so one name lives on the heap while the
            // others stay inline.
            string[] names = { "Store", "A plugin named past sixteen chars", "Sync" };
            // Each plugin is 48 bytes, with the name string at offset 0 and the version string at
            // 24, so three plugins take 144 bytes.
            byte* plugins = (byte*)Module1.@new(48u * 3);
            for (int i = 0; i < 3; i++)
            {
                NativeInput.Text(plugins + 48 * i, names[i]);
                NativeInput.Text(plugins + 48 * i + 24, "1." + i);
            }
            // A vector is three words: first element, end of elements and end of storage. With
            // both ends at plugins + 144, size and capacity are 3.
            int* vector = stackalloc int[3] { (int)plugins, (int)(plugins + 144), (int)(plugins + 144) };

            var converted = GacsPluginCLI.ConvertFromNativeVector((std.GacsPluginVector*)vector);

            Assert.Equal(names.Select((name, i) => new GacsPluginCLI(name, "1." + i)), converted);
            // Three zero words make an empty vector, which must convert to an empty list.
            int* empty = stackalloc int[3];
            Assert.Empty(GacsPluginCLI.ConvertFromNativeVector((std.GacsPluginVector*)empty));
            // The six strings, two per plugin at a 24-byte stride, are freed before the block is
            // returned with its 144-byte size.
            for (int i = 0; i < 6; i++)
            {
                Module1.DestroyString((std.NarrowString*)(plugins + 24 * i));
            }
            Module1.delete(plugins, 144u);
        }

        [Fact]
        public void ServiceUrlVectorGivesEachUrlAndItsStrings()
        {
            // One 64-byte UrlComponents buffer is reused for all three pushes because
            // PushServiceUrl copies it into the vector, which is why it is destroyed after each
            // push.
            byte* url = stackalloc byte[64];
            byte* words = stackalloc byte[12];
            std.ServiceUrlVector* vector = Module1.vector((std.ServiceUrlVector*)words);
            NativeInput.PushServiceUrl(vector, NativeInput.Url(url, 1, "store.example.com", "/gacs", 443, "lang", "en", "region", LongText), "MatchesEverySubdomain", "All", "Allow");
            Module1.DestroyUrlComponents((GalretiaNetworking.UrlComponents*)url);
            // With no query pairs the map stays empty, and the expected value gives it a null
            // dictionary.
            NativeInput.PushServiceUrl(vector, NativeInput.Url(url, 2, "s.io", "", 80), "", "", "");
            Module1.DestroyUrlComponents((GalretiaNetworking.UrlComponents*)url);
            NativeInput.PushServiceUrl(vector, NativeInput.Url(url, 3, "h", "/p", 8080, "k", "v"), "m", "s", "t");
            Module1.DestroyUrlComponents((GalretiaNetworking.UrlComponents*)url);

            var converted = ServiceURLCLI.ConvertFromNativeVector(vector);

            var expected = new[]
            {
                new ServiceURLCLI(new UrlComponentsCLI(1, "store.example.com", "/gacs", 443, new Dictionary<string, string> { { "lang", "en" }, { "region", LongText } }), "MatchesEverySubdomain", "All", "Allow"),
                new ServiceURLCLI(new UrlComponentsCLI(2, "s.io", "", 80, null), "", "", ""),
                new ServiceURLCLI(new UrlComponentsCLI(3, "h", "/p", 8080, new Dictionary<string, string> { { "k", "v" } }), "m", "s", "t"),
            };
            Assert.Equal(expected, converted);
            // The empty native match string must become the string.Empty instance itself, not just
            // an equal string.
            Assert.Same(string.Empty, converted[1].Match);
            Module1.TidyServiceUrlVector((uint)vector);
            Assert.Equal(0u, Module1.size(vector));
        }

        [Fact]
        public void UrlInfoGivesItsIdAndEveryMigrationUrl()
        {
            // A GacsUrlInfo here is 36 bytes, with the id string at 0 and a migration URL vector
            // at 24.
            byte* info = stackalloc byte[36];
            NativeInput.Text(info, "info-id-longer-than-fifteen");
            std.MigrationUrlVector* urls = Module1.vector((std.MigrationUrlVector*)(info + 24));
            // Times count ten million units per second from the Unix epoch, so 10_000_000 * 86_400
            // is one day. 15_005_000_000 is 1500.5 s, yet the expected time is 1500 s.
            NativeInput.PushMigrationUrl(urls, 15_005_000_000L, "https://a");
            NativeInput.PushMigrationUrl(urls, 0L, "https://migrate.example.com/b");
            NativeInput.PushMigrationUrl(urls, 10_000_000L * 86_400, "");

            var converted = GacsUrlInfoCLI.FromNative((MeldeTo.GacsUrlInfo*)info);

            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var expected = new GacsUrlInfoCLI("info-id-longer-than-fifteen", new List<MigrationUrlCLI>
            {
                new MigrationUrlCLI(epoch.AddSeconds(1500), "https://a"),
                new MigrationUrlCLI(epoch, "https://migrate.example.com/b"),
                new MigrationUrlCLI(epoch.AddDays(1), ""),
            });
            Assert.Equal(expected, converted);
            // begin yields the first element, so converting it alone must match the first entry of
            // the whole-vector result.
            Assert.Equal(expected.MigrationUrls[0], MigrationUrlCLI.FromNative(Module1.begin(urls)));
            Module1.TidyMigrationUrlVector((uint)urls);
            Module1.DestroyString((std.NarrowString*)info);
        }

        [Fact]
        public void NarrowStringMovesBetweenInlineAndHeapBuffers()
        {
            byte* text = stackalloc byte[24];
            std.NarrowString* s = (std.NarrowString*)text;
            // Fifteen chars plus the terminator fill the 16-byte inline buffer, so the data
            // pointer equals the string's own address.
            NativeInput.Text(s, "fifteen chars!!");
            Assert.True(Module1.GetNarrowStringData((std.NarrowStringData*)s) == (sbyte*)s);
            NativeInput.Text(s, "sixteen chars!!!");
            Assert.False(Module1.GetNarrowStringData((std.NarrowStringData*)s) == (sbyte*)s);
            Assert.Equal("sixteen chars!!!", Module1.MarshalNarrowString(s));
            // Assigns 8 chars taken from offset 8 of the string's own heap data, which turns
            // "sixteen chars!!!" into "chars!!!" and checks that assigning from its own buffer
            // works.
            Module1.AssignNarrowString(s, Module1.GetNarrowStringData((std.NarrowStringData*)s) + 8, 8u);
            Assert.Equal("chars!!!", Module1.MarshalNarrowString(s));
            byte* buffer = stackalloc byte[48];
            std.NarrowString* same = NativeInput.Text(buffer, "chars!!!");
            std.NarrowString* other = NativeInput.Text(buffer + 24, "chars!!!!");
            // IsEqual takes a null-terminated char pointer. The two candidates differ only by one
            // trailing char.
            Assert.True(Module1.IsEqual(s, Module1.GetNarrowStringData((std.NarrowStringData*)same)));
            Assert.False(Module1.IsEqual(s, Module1.GetNarrowStringData((std.NarrowStringData*)other)));
            // A proper prefix orders before the longer string, and a string compares equal to
            // itself.
            Assert.True(Module1.CompareNarrowStrings(s, other) < 0);
            Assert.True(Module1.CompareNarrowStrings(other, s) > 0);
            Assert.Equal(0, Module1.CompareNarrowStrings(s, s));
            Module1.DestroyString(s);
            Module1.DestroyString(other);
            Module1.DestroyString(same);
            // Destroying leaves the string empty, so marshalling it afterwards yields an empty
            // string.
            Assert.Equal(string.Empty, Module1.MarshalNarrowString(s));
        }

        [Fact]
        public void WideStringMovesToTheHeapPastSevenChars()
        {
            byte* text = stackalloc byte[24];
            std.WideString* s = (std.WideString*)text;
            // Seven wide chars plus the terminator fill the 16-byte inline buffer, so the string
            // stays small.
            NativeInput.WideText(s, "seven!!");
            Assert.False(Module1.IsLargeWideString((std.WideStringValue*)s));
            byte* buffer = stackalloc byte[24];
            std.WideString* longer = (std.WideString*)buffer;
            NativeInput.WideText(longer, "eight!!!");
            // Assigning an 8-char value moves s to the heap, and the self-assignment after it must
            // keep that content.
            Module1.AssignWideString(s, longer);
            Module1.AssignWideString(s, s);
            Assert.True(Module1.IsLargeWideString((std.WideStringValue*)s));
            Assert.Equal("eight!!!", Module1.MarshalWideString(s));
            Module1.DestroyWideString(s);
            Module1.DestroyWideString(longer);
            Assert.Equal(string.Empty, Module1.MarshalWideString(s));
        }

        [Fact]
        public void VectorGrowsByHalfAndCopiesIntoItsOwnBuffer()
        {
            byte* words = stackalloc byte[72];
            std.MigrationUrlVector* urls = Module1.vector((std.MigrationUrlVector*)words);
            var capacities = new List<uint>();
            for (int i = 0; i < 5; i++)
            {
                NativeInput.PushMigrationUrl(urls, i, "https://migrate.example.com/" + i);
                capacities.Add(Module1.capacity(urls));
            }
            // Growth adds half the old capacity but never less than the push needs: 0→1, 1→2 (1 +
            // 0 is too small), 2→3, 3→4, 4→6.
            Assert.Equal(new uint[] { 1, 2, 3, 4, 6 }, capacities);

            std.MigrationUrlVector* copy = Module1.vector((std.MigrationUrlVector*)(words + 12), urls);
            // Rewriting the source's first URL must not show in the copy, which proves the copy
            // holds its own strings.
            NativeInput.Text((byte*)Module1.begin(urls) + 8, "changed");
            Assert.Equal(5u, Module1.size(copy));
            // Elements are 32 bytes with the time at offset 0, so the fifth time sits at 4 * 32
            // and holds the pushed 4.
            Assert.Equal(4L, *(long*)((byte*)Module1.begin(copy) + 4 * 32));
            Assert.Equal(Enumerable.Range(0, 5).Select(i => "https://migrate.example.com/" + i),
                Enumerable.Range(0, 5).Select(i => Module1.MarshalNarrowString((std.NarrowString*)((byte*)Module1.begin(copy) + 32 * i + 8))));
            Module1.TidyMigrationUrlVector((uint)urls);
            Module1.TidyMigrationUrlVector((uint)copy);

            std.ServiceUrlVector* services = Module1.vector((std.ServiceUrlVector*)(words + 24));
            byte* url = stackalloc byte[64];
            NativeInput.PushServiceUrl(services, NativeInput.Url(url, 1, "h", "/p", 1, "k", "v"), "m", "s", "t");
            // The source is tidied right after copying, so the copy converts correctly only if it
            // owns deep copies.
            std.ServiceUrlVector* servicesCopy = Module1.CopyConstructServiceUrlVector((std.ServiceUrlVector*)(words + 36), services);
            Module1.TidyServiceUrlVector((uint)services);
            Assert.Equal(new ServiceURLCLI(UrlComponentsCLI.ConvertFromNative((GalretiaNetworking.UrlComponents*)url), "m", "s", "t"),
                ServiceURLCLI.ConvertFromNativeVector(servicesCopy).Single());
            Module1.TidyServiceUrlVector((uint)servicesCopy);
            // url lives until here because the expected value above was converted from it.
            Module1.DestroyUrlComponents((GalretiaNetworking.UrlComponents*)url);
        }

        [Fact]
        public void StringMapIsCopiedWholeAndClearedToItsHead()
        {
            // The 68 bytes are a 64-byte UrlComponents followed at 64 by the flag read as
            // OptionalUrlComponents.
            byte* source = stackalloc byte[68];
            byte* copy = stackalloc byte[64];
            NativeInput.Url(source, 1, "h", "/p", 1, "a", "1", "b", LongText, "c", "3");
            Module1.CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)copy, (GalretiaNetworking.UrlComponents*)source);
            var expected = new UrlComponentsCLI(1, "h", "/p", 1, new Dictionary<string, string> { { "a", "1" }, { "b", LongText }, { "c", "3" } });

            Module1.ClearQueryMap((std.QueryMap*)(source + 56));

            // The head node's words are left, parent and right. A cleared tree points all three
            // back at the head, with size zero at offset 60.
            int* head = *(int**)(source + 56);
            Assert.Equal(0, *(int*)(source + 60));
            Assert.True(head[0] == (int)head && head[1] == (int)head && head[2] == (int)head);
            // The emptied map converts to a null dictionary, while the copy taken before the clear
            // keeps all three pairs.
            Assert.Equal(new UrlComponentsCLI(1, "h", "/p", 1, null), UrlComponentsCLI.ConvertFromNative((GalretiaNetworking.UrlComponents*)source));
            Assert.Equal(expected, UrlComponentsCLI.ConvertFromNative((GalretiaNetworking.UrlComponents*)copy));
            Module1.AssignUrlComponents((GalretiaNetworking.UrlComponents*)source, (GalretiaNetworking.UrlComponents*)copy);
            Assert.Equal(expected, UrlComponentsCLI.ConvertFromNative((GalretiaNetworking.UrlComponents*)source));
            // Marks the optional as holding a value, so the reset destroys the components inside,
            // which empties the map and the path at offset 28.
            source[64] = 1;
            Module1.ResetOptionalUrlComponents((std.OptionalUrlComponents*)source, default);
            Assert.False(Module1.HasUrlComponents((std.OptionalUrlComponents*)source));
            Assert.Equal(0, *(int*)(source + 60));
            Assert.Equal(string.Empty, Module1.MarshalWideString((std.WideString*)(source + 28)));
            // source was destroyed by the reset, so only the copy remains to free.
            Module1.DestroyUrlComponents((GalretiaNetworking.UrlComponents*)copy);
        }
    }
}
