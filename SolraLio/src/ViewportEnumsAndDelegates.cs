/*
 * Declares the enumerations and event-handler delegate types shared by a viewport component; no
 * logic runs here. The enums carry fixed GUIDs and explicit numeric values, so their COM identity
 * and integer values stay stable. The delegates are hidden from COM, and most pass their arguments
 * by ref, so a handler can write values back to whoever raised the event.
 */
namespace SolraLio
{
    #region Enumerators

    #region mudtRenderType

    /// <summary>
    /// Defines the shading model for rendering.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7B20BCFC-DBC0-4D2C-BD4E-7D88438122BC")]
    public enum mudtRenderType
    {
        /// <summary>
        /// Values are explicit and start at zero; code that stores or passes these as integers
        /// depends on the numbers, so adding or reordering members must not renumber existing ones.
        /// </summary>
        CVPStandard = 0,
        CVPTexture = 1,
        CVPBumpmap = 2,
        CVPCartoon = 3,
    }

    #endregion
    #region mudtDirection

    /// <summary>
    /// The Guid attribute fixes the identity COM clients see for this type; changing it makes it a
    /// different type to them.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E3AE6A73-02FA-46B9-919B-31AAAB1F1D36")]
    public enum mudtDirection
    {
        CVPDirForward = 0,
        CVPDirBack = 1,
        CVPDirLeft = 2,
        CVPDirRight = 3,
        CVPDirUp = 4,
        CVPDirDown = 5,
    }

    #endregion
    #region mudtStageUse

    [System.Runtime.InteropServices.Guid("3948F2C3-D3B7-449D-B4AC-07C61648CBA6")]
    public enum mudtStageUse
    {
        /// <summary>
        /// Zero is the default of an unassigned mudtStageUse field, so such a field reads as
        /// CVPUseNothing.
        /// </summary>
        CVPUseNothing = 0,
        CVPUseColor = 1,
        CVPUseTexture = 2,
        CVPUseBumpmap = 3,
        CVPUseSpecularMap = 4,
        CVPUseEnvironmentMap = 5,
    }

    #endregion
    #endregion Enumerators

    #region Event Handler Delegates

    #region _Viewport_OSBEditClickEventHandler

    /// <summary>
    /// ComVisible(false) keeps this delegate out of the COM type library, so only .NET code binds
    /// to it. Both arguments are ref, so a handler may overwrite View or ID and the raiser sees the
    /// new values after the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_OSBEditClickEventHandler(ref int View, ref int ID);

    #endregion
    #region _Viewport_OSBEditHoverEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_OSBEditHoverEventHandler(ref int View, ref int ID);

    #endregion
    #region _Viewport_OSBViewClickEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_OSBViewClickEventHandler(ref int View, ref int ID);

    #endregion
    #region _Viewport_OSBViewHoverEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_OSBViewHoverEventHandler(ref int View, ref int ID);

    #endregion
    #region _Viewport_OSBViewRestoreEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_OSBViewRestoreEventHandler(ref int View, ref int OptionGroup);

    #endregion
    #region _Viewport_RenderBeginSceneEventHandler

    /// <summary>
    /// Takes no arguments, so subscribers learn only that the event fired and must read any state
    /// they need from elsewhere.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_RenderBeginSceneEventHandler();

    #endregion
    #region _Viewport_RenderEndSceneEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_RenderEndSceneEventHandler();

    #endregion
    #region _Viewport_SurfaceAvailableEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_SurfaceAvailableEventHandler();

    #endregion
    #region _Viewport_UpdatePositionsEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_UpdatePositionsEventHandler();

    #endregion
    #region _Viewport_MouseMoveEventHandler

    /// <summary>
    /// Button and Shift are 16-bit shorts and the coordinates are floats; ref lets a handler change
    /// them before the raiser continues.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    #endregion
    #region _Viewport_MouseUpEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    #endregion
    #region _Viewport_NavigationControlCreatedEventHandler

    /// <summary>
    /// All four values are ref, so a handler can change the view, projection type, field of view or
    /// front clipping plane, and the raiser reads them back after the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Viewport_NavigationControlCreatedEventHandler(ref int lView, ref ACSG.CSGProjectionType udtProjectionType, ref float sFieldofView, ref float sFrontClippingPlane);

    #endregion
    #endregion Event Handler Delegates
}
