/*
 * Tests drive an MRUList that fills a caller-owned list of recent-item property sets and stores
 * its entries as string values under the program's registry key. Each test first resets
 * application data and that key through Sandbox. Entries flattens the list into a pin flag ("T" or
 * "F") followed by the description, the same form the registry values take, so expected orders can
 * be written as string arrays. The tests cover ordering and trimming on Add, reloading and Remove
 * against the registry, and the label given to a path under Documents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ACHF;
using Microsoft.Win32;
using RibbonLib;
using Xunit;

namespace Avanti.Tests
{
    public class MRUListTests
    {
        private const string Key = @"HKEY_CURRENT_USER\Software\Ambient\Avanti";

        /// <summary>
        /// For example, a pinned item whose description is C:\p becomes "TC:\p", and an unpinned
        /// C:\a becomes "FC:\a".
        /// </summary>
        private static string[] Entries(List<RecentItemsPropertySet> recentItems)
        {
            return recentItems.Select(item => (item.Pinned ? "T" : "F") + item.LabelDescription).ToArray();
        }

        [Fact]
        public void AddKeepsPinnedEntriesOnTopAndTrimsToTheMaximum()
        {
            Sandbox.NewApplicationData();
            List<RecentItemsPropertySet> recentItems = new List<RecentItemsPropertySet>();
            // The last argument caps the list at three entries, and "MRUTest" is the prefix of the
            // registry value names, so values run MRUTest0, MRUTest1 and so on.
            MRUList mruList = new MRUList("Avanti", "MRUTest", recentItems, 3);

            mruList.Add(@"C:\a", false);
            mruList.Add(@"C:\p", true);
            mruList.Add(@"C:\b", false);
            // Pinned p sits above every unpinned entry, and the unpinned ones run newest first, b
            // before a.
            Assert.Equal(new[] { @"TC:\p", @"FC:\b", @"FC:\a" }, Entries(recentItems));

            mruList.Add(@"C:\c", false);
            // The list is already full, so adding c drops a, the oldest unpinned entry.
            Assert.Equal(new[] { @"TC:\p", @"FC:\c", @"FC:\b" }, Entries(recentItems));

            // An existing unpinned entry moves to the top of the unpinned ones; a pinned one stays.
            mruList.Add(@"C:\b", false);
            // Adding p again as unpinned leaves it pinned, as the T in the assertion shows.
            mruList.Add(@"C:\p", false);
            Assert.Equal(new[] { @"TC:\p", @"FC:\b", @"FC:\c" }, Entries(recentItems));

            // Below a full list of pinned entries, a new unpinned one is the one trimmed.
            mruList.Add(@"C:\b", true);
            // Pinning b and c as well leaves three pinned entries, which fill the cap of three.
            mruList.Add(@"C:\c", true);
            mruList.Add(@"C:\d", false);
            // The pinned entries run newest pinned first (c, b, p), and d is gone.
            Assert.Equal(new[] { @"TC:\c", @"TC:\b", @"TC:\p" }, Entries(recentItems));
        }

        [Fact]
        public void EntriesComeBackFromTheRegistryInOrderAndRemoveTakesTheFirstMatchOnly()
        {
            Sandbox.NewApplicationData();
            // Values are written at slots 0, 2 and 3 with slot 1 missing; loading skips the gap
            // and keeps the duplicate C:\x.
            Registry.SetValue(Key, "MRUTest0", @"FC:\x");
            Registry.SetValue(Key, "MRUTest2", @"TC:\y");
            Registry.SetValue(Key, "MRUTest3", @"FC:\x");
            List<RecentItemsPropertySet> recentItems = new List<RecentItemsPropertySet>();
            MRUList mruList = new MRUList("Avanti", "MRUTest", recentItems, 4);
            Assert.Equal(new[] { @"FC:\x", @"TC:\y", @"FC:\x" }, Entries(recentItems));

            mruList.Remove(@"C:\x");
            // Remove deletes only the first C:\x and rewrites all four slots without gaps, setting
            // the unused slots to empty strings.
            Assert.Equal(new[] { @"TC:\y", @"FC:\x", "", "" }, Enumerable.Range(0, 4).Select(index => (string)Registry.GetValue(Key, "MRUTest" + index, null)));
            recentItems = new List<RecentItemsPropertySet>();
            // A fresh MRUList reading the same key ignores the empty slots and yields only two
            // entries.
            new MRUList("Avanti", "MRUTest", recentItems, 4);
            Assert.Equal(new[] { @"TC:\y", @"FC:\x" }, Entries(recentItems));
        }

        [Fact]
        public void APathUnderDocumentsIsTitledWithTheDocumentsFolderName()
        {
            Sandbox.NewApplicationData();
            List<RecentItemsPropertySet> recentItems = new List<RecentItemsPropertySet>();
            MRUList mruList = new MRUList("Avanti", "MRUTest", recentItems, 3);

            mruList.Add(new CHFFileClass().GetMyDocumentsFolder() + @"\World1", false);

            // The expected folder name depends on the Windows version, so the assertion asks the
            // same helper library which name applies.
            Assert.Equal((new CHFGeneralClass().IsWindowsVistaOrHigher() ? "Documents" : "My Documents") + @"\World1", recentItems[0].Label);
        }
    }
}
