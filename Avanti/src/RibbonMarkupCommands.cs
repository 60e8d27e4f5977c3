/*
 * Names the numeric command IDs of the ribbon's controls as uint values. The values must stay
 * equal to the IDs the ribbon uses for its controls. They are grouped in ranges by area of the
 * interface.
 */
using AxSolraLio;
using ACSG;
using RibbonLib;
using Microsoft.Win32;
using RibbonLib.Interop;

namespace Avanti
{
    public enum RibbonMarkupCommands : uint
    {
        /// <summary>
        /// Undo and redo sit in the 1000 range.
        /// </summary>
        uiUndoButton = 1001,
        uiRedoButton = 1002,

        /// <summary>
        /// The application menu and its items use the 2000 range.
        /// </summary>
        uiApplicationMenu = 2000,
        uiRecentItems = 2011,
        uiNewButton = 2021,
        uiOpenButton = 2022,
        uiSaveButton = 2023,
        uiSaveAsButton = 2024,
        uiExitButton = 2025,
        uiAboutButton = 2026,

        /// <summary>
        /// The 3100 range holds clipboard, editing, view-navigation and block-picking controls.
        /// </summary>
        uiPasteButton = 3102,
        uiCutButton = 3103,
        uiCopyButton = 3104,

        uiSelectButton = 3111,
        uiSelectPlaneButton = 3112,
        uiSelectStackButton = 3113,
        uiSelectBlockTypeButton = 3114,
        uiDrawButton = 3121,
        uiDrawStackButton = 3122,
        uiExtendButton = 3123,
        uiMoveButton = 3124,
        uiEraseButton = 3125,
        uiPaintButton = 3131,
        uiFillButton = 3132,
        uiSampleButton = 3133,
        uiOrbitButton = 3141,
        uiPanButton = 3142,
        uiZoomButton = 3143,
        uiZoomExtentsButton = 3144,
        uiBlock1Button = 3151,
        uiBlock2Button = 3152,
        uiBlockGallery = 3153,

        /// <summary>
        /// Import and export controls use the 3200 range.
        /// </summary>
        uiImportMinecraftButton = 3211,
        uiExportMinecraftButton = 3212,
        uiImport3DButton = 3251,
        uiExport3DButton = 3252,
        uiImportImageButton = 3253,

        /// <summary>
        /// Display options use the 3300 range.
        /// </summary>
        uiShowGridButton = 3311,
        uiSolidBlocksButton = 3312,
        uiAdvancedButton = 3321,

        /// <summary>
        /// The 4000 range holds the block-tools tab group and its selection commands.
        /// </summary>
        uiTabGroupBlockTools = 4000,
        uiDeselectButton = 4111,
        uiRotateSelectionButton = 4131,
        uiEraseSelectionButton = 4141,
        uiFillSelectionButton = 4142,

        uiHelpButton = 9000,
    }
}
