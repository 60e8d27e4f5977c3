/*
 * Keeps a most-recently-used file list for a ribbon recent-items menu in step with numbered
 * registry values named mruKey plus a slot index. The constructor loads those values into the
 * caller's list, which is then changed in place, so the caller sees every edit. Add and Remove
 * edit that list, then rewrite all slots. Each stored entry is a "T" or "F" pin flag followed by a
 * path, optionally with "|" and a display title after it.
 */
using ACHF;
using Microsoft.Win32;
using RibbonLib;
using System;
using System.Collections.Generic;
namespace Avanti
{
    public class MRUList
    {
        /// <summary>
        /// Used only by GetMenuTitle to find the Documents and Desktop folders it shortens.
        /// </summary>
        private readonly CHFFile ACHFFile;
        private readonly CHFGeneral ACHFGeneral;
        private readonly string applicationName;
        /// <summary>
        /// Number of registry slots read and cleared, and the length Add trims the list back to.
        /// </summary>
        private readonly int maximumMRUEntries;
        private readonly string mruKey;
        private readonly List<RecentItemsPropertySet> recentItems;
        /// <summary>
        /// Loading runs at construction, so entries are appended after anything already in the
        /// supplied list.
        /// </summary>
        public MRUList(string applicationName, string mruKey, List<RecentItemsPropertySet> recentItems, int maximumMRUEntries) { this.applicationName = applicationName; this.mruKey = mruKey; this.recentItems = recentItems; this.maximumMRUEntries = maximumMRUEntries; ACHFFile = new CHFFileClass(); ACHFGeneral = new CHFGeneralClass(); LoadMRUList(); }
        /// <summary>
        /// Matches need both label and path to be equal; the "F" prefix is only there because
        /// GetMenuTitle drops the first character. An unpinned match is removed and reinserted with
        /// the new pin flag. For example, with a maximum of 4 and [A pinned, B, C, D], adding
        /// unpinned E inserts at 1, giving five entries, and D is dropped.
        /// </summary>
        public void Add(string fileName, bool pinned) { int index; bool isPinned = false; int insertPoint = 0; RecentItemsPropertySet item; item = new RecentItemsPropertySet(); item.Label = GetMenuTitle("F" + fileName); item.LabelDescription = fileName; item.Pinned = pinned; // Find any existing recent item entry
            // If the existing entry is pinned, nothing moves or is trimmed, though the list is
            // still saved. Pinned new items go to the top; unpinned ones go before the first
            // unpinned entry, or last when all are pinned, so pinned entries stay above them.
            for (index = 0; index < recentItems.Count; index++) { if (recentItems[index].Label == item.Label & recentItems[index].LabelDescription == item.LabelDescription) { isPinned = recentItems[index].Pinned; break; } } if (!isPinned) { if (index < recentItems.Count) { recentItems.Remove(recentItems[index]); } if (item.Pinned) { recentItems.Insert(0, item); } else { insertPoint = recentItems.Count; for (index = 0; index < recentItems.Count; index++) { if (!recentItems[index].Pinned) { insertPoint = index; break; } } recentItems.Insert(insertPoint, item); } if (recentItems.Count > maximumMRUEntries) { recentItems.RemoveAt(recentItems.Count - 1); } } SaveMRUList(); }
        /// <summary>
        /// Only the first entry with this exact path is removed, and the list is saved even when
        /// nothing matched.
        /// </summary>
        public void Remove(string fileName) { for (int index = 0; index < recentItems.Count; index++) { if (recentItems[index].LabelDescription == fileName) { recentItems.RemoveAt(index); break; } } SaveMRUList(); }
        /// <summary>
        /// Only an uppercase "T" flag counts as pinned; null or any other flag is unpinned.
        /// </summary>
        private bool GetMenuPinned(string entry) { bool result = false; if (entry != null && entry.StartsWith("T")) { result = true; } return result; }
        /// <summary>
        /// Drops the flag character and keeps the text before the last "|", so "Fc:\a|b" gives
        /// "c:\a"; null gives an empty string.
        /// </summary>
        private string GetMenuTag(string entry) { string result = null; string file = null; if (entry == null) { return string.Empty; } file = entry.Substring(1, entry.Length - 1); int position = file.LastIndexOf("|"); if (position >= 0) { result = file.Substring(0, position); } else { result = file; } return result; }
        /// <summary>
        /// Text after the last "|" is used as the title unchanged. Otherwise the Documents or
        /// Desktop folder is replaced by a short name. Then, while the path is over 50 characters,
        /// the last directory before the file is replaced by "...\", and the extension is
        /// lowercased. For example, C:\A\B\C\f.txt becomes C:\A\B\...\f.txt and then
        /// C:\A\...\f.txt. The loop stops when no backslash after position 0 remains to cut.
        /// </summary>
        private string GetMenuTitle(string entry) { string result = null; string myDocuments = null; string desktop = null; string file = null; if (entry == null) { return string.Empty; } file = entry.Substring(1, entry.Length - 1); myDocuments = ACHFFile.GetMyDocumentsFolder(); desktop = ACHFFile.GetDesktopFolder(); int position = file.LastIndexOf("|"); if (position >= 0) { result = file.Substring(position + 1); } else { result = file; if (file.Contains(myDocuments)) { if (ACHFGeneral.IsWindowsVistaOrHigher()) { file = file.Replace(myDocuments, "Documents"); } else { file = file.Replace(myDocuments, "My Documents"); } } else if (file.Contains(desktop)) { file = file.Replace(desktop, "Desktop"); } int separatorPosition = 1; while (file.Length > 50 & separatorPosition > 0) { string path = System.IO.Path.GetDirectoryName(file) + "\\"; string fileName = System.IO.Path.GetFileNameWithoutExtension(file); string extensionName = System.IO.Path.GetExtension(file); string fileTitle = fileName + extensionName.ToLower(); separatorPosition = -1; for (int index = 0; index <= path.Length - 2; index++) { if (path.Substring(index, 1) == "\\") { string testString = null; try { testString = path.Substring(index, 5); } catch (Exception) { testString = string.Empty; } if (testString != @"\...\") { separatorPosition = index; } } } if (separatorPosition > 0) { fileTitle = @"...\" + fileTitle; path = path.Substring(0, separatorPosition + 1); file = path + fileTitle; } } result = file; } return result; }
        /// <summary>
        /// Missing or empty slots are skipped, so gaps close up on load; a missing key also reads
        /// as empty through Convert.ToString.
        /// </summary>
        private void LoadMRUList() { for (int index = 0; index < maximumMRUEntries; index++) { string entry = Convert.ToString(Registry.GetValue(SharedConstants.CSGApplicationRegistryKey, mruKey + index, string.Empty)); if (!string.IsNullOrEmpty(entry)) { recentItems.Add(new RecentItemsPropertySet { Label = GetMenuTitle(entry), LabelDescription = GetMenuTag(entry), Pinned = GetMenuPinned(entry) }); } } }
        /// <summary>
        /// Every non-empty slot is blanked first, so entries beyond the new count can't reload
        /// later. Only the path is written, so the label is rebuilt from it on the next load.
        /// </summary>
        private void SaveMRUList() { for (int index = 0; index < maximumMRUEntries; index++) { if (Convert.ToString(Registry.GetValue(SharedConstants.CSGApplicationRegistryKey, mruKey + index, string.Empty)).Length > 0) { Registry.SetValue(SharedConstants.CSGApplicationRegistryKey, mruKey + index, string.Empty); } } for (int index = 0; index < recentItems.Count; index++) { if (recentItems[index].Pinned) { Registry.SetValue(SharedConstants.CSGApplicationRegistryKey, mruKey + index, "T" + recentItems[index].LabelDescription); } else { Registry.SetValue(SharedConstants.CSGApplicationRegistryKey, mruKey + index, "F" + recentItems[index].LabelDescription); } } }
    }
}
