/*
 * Builds the stage scene in code. It creates each GameObject, adds its components and assigns the
 * references the managers use later: HpManager gets the HP text, DamageManager the character and
 * cat objects, and StageManager its texts, canvases and stage-clear buttons. Helpers build the
 * shapes that repeat: a Text under an optional parent, a labelled Text that is also a Button, a
 * closed panel with a root button, and a prefab with an Animation and one sprite child.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the "stage" scene as its scene file would hold it: the GameObjects, their components and the
/// fields wired in the inspector.
/// </summary>
public static class StageScene
{
    public static void Build( )
    {
        GameObject camera = new GameObject( "Main Camera" );
        camera.AddComponent<Camera>();
        // AspectCamera sets the viewport through the Camera component on this same object, so both
        // go on the camera.
        camera.AddComponent<AspectCamera>();

        // The texts that scripts write to at their start come first, so their own Start runs before.
        NumTextUpdater hpText = AddText( "HpText", null ).gameObject.AddComponent<NumTextUpdater>();
        GameObject moneyUiCanvas = new GameObject( "MoneyUiCanvas" );
        moneyUiCanvas.AddComponent<Canvas>();
        GameObject moneyText = AddText( "MoneyText", moneyUiCanvas ).gameObject;
        // GameMoneyText looks up the NumTextUpdater with GetComponent when it starts, so the two
        // must share this object.
        moneyText.AddComponent<NumTextUpdater>();
        moneyText.AddComponent<GameMoneyText>();
        Text deadRewardText = AddText( "DeadRewardText", null );
        deadRewardText.gameObject.AddComponent<NumTextUpdater>();
        deadRewardText.gameObject.SetActive( false );

        GameObject tapCoverCanvas = new GameObject( "TapCoverCanvas" );
        GameObject loopTextContainer = new GameObject( "LoopTextContainer" );
        // LoopText is a child of its container, so deactivating the container in the hierarchy
        // also hides the text.
        Text loopText = AddText( "LoopText", loopTextContainer );

        GameObject stageClearButtonBox = new GameObject( "StageClearButtonBox" );
        // The four stage-clear buttons are made children of this box further down, so they stay
        // hidden with it; the box's scale tween lasts 0.3 seconds.
        stageClearButtonBox.AddComponent<uTools.uTweenScale>().duration = 0.3f;
        stageClearButtonBox.SetActive( false );

        GameObject chara = new GameObject( "Chara" );
        chara.AddComponent<SpriteRenderer>();
        GameObject catObj = new GameObject( "Cat" );
        GameObject charaNameImage = new GameObject( "CharaNameImage" );
        charaNameImage.AddComponent<SpriteRenderer>();

        SpecialDialogManager specialDialogManager = new GameObject( "SpecialDialogManager" ).AddComponent<SpecialDialogManager>();
        specialDialogManager.dialogPanel = new GameObject( "SpecialDialog" );
        specialDialogManager.dialogText = AddText( "SpecialDialogText", specialDialogManager.dialogPanel );
        // Pressing OK deactivates the panel, which is the state isDialogShowing reads; the panel
        // starts inactive only after its text and button are attached.
        AddButton( "SpecialDialogOkButton", specialDialogManager.dialogPanel, "OK", () => specialDialogManager.dialogPanel.SetActive( false ) );
        specialDialogManager.dialogPanel.SetActive( false );

        // Each panel manager gets a closed panel and a root button, labelled with its own name,
        // that opens it.
        new GameObject( "ShopManager" ).AddComponent<ShopManager>().panel = AddPanel( "ShopPanel", "ShopButton" );
        new GameObject( "ItemPanelManager" ).AddComponent<ItemPanelManager>().panel = AddPanel( "ItemPanel", "ItemButton" );
        new GameObject( "ConfigPanelManager" ).AddComponent<ConfigPanelManager>().panel = AddPanel( "ConfigPanel", "ConfigButton" );

        new GameObject( "HpManager" ).AddComponent<HpManager>().hpText = hpText;
        new GameObject( "FeverManager" ).AddComponent<FeverManager>();
        PopManager popManager = new GameObject( "PopManager" ).AddComponent<PopManager>();
        // The three weights add up to 1000, the scale PopWeightData uses: a coin is 800 in 1000
        // (80%), a ball 150 (15%) and an item 50 (5%).
        popManager.normalPopWeightData = new PopWeightData { coinPopWeight = 800, itemPopWeight = 50, ballPopWeight = 150 };
        new GameObject( "LevelManager" ).AddComponent<LevelManager>();
        new GameObject( "LevelDesignManager" ).AddComponent<LevelDesignManager>().charaNameImage = charaNameImage;
        DamageManager damageManager = new GameObject( "DamageManager" ).AddComponent<DamageManager>();
        // DamageManager deactivates these two through HideChara and HideCatObj, and ShowCatObj
        // brings the cat back.
        damageManager.chara = chara;
        damageManager.catObj = catObj;
        new GameObject( "StatusManager" ).AddComponent<StatusManager>();
        new GameObject( "ItemManager" ).AddComponent<ItemManager>();
        new GameObject( "ItemGachaManager" ).AddComponent<ItemGachaManager>();
        // When PurchaseDone runs, a product with a statusName raises that status by one level. One
        // without a statusName grants a gacha of its gachaType, so buying gacha_3 adds one to the
        // type-3 count.
        new GameObject( "InAppPurchaseManager" ).AddComponent<InAppPurchaseManager>().purchaseItemDataList = new List<PurchaseItemData>
        {
            new PurchaseItemData { iOSProductId = "attack_lv_up", statusName = "attack" },
            new PurchaseItemData { iOSProductId = "money_lv_up", statusName = "moneyRate" },
            new PurchaseItemData { iOSProductId = "fever_lv_up", statusName = "feverTime" },
            new PurchaseItemData { iOSProductId = "gacha_1", gachaType = 1 },
            new PurchaseItemData { iOSProductId = "gacha_3", gachaType = 3 },
        };
        GameObject adManager = new GameObject( "AdManager" );
        adManager.AddComponent<AdManager>().banner = adManager.AddComponent<NendUnityPlugin.AD.NendAdBanner>();
        new GameObject( "GoogleAnalytics" ).AddComponent<GoogleAnalytics>();
        new GameObject( "StageDebugManager" ).AddComponent<StageDebugManager>();

        StageManager stageManager = new GameObject( "StageManager" ).AddComponent<StageManager>();
        stageManager.deadRewardText = deadRewardText;
        // Each pop effect prefab holds an Animation and one sprite child, named mainChara or
        // displayName.
        stageManager.charaPopEffectPrefab = AddPopEffectPrefab( "CharaPopEffect", "mainChara" );
        stageManager.displayNamePopEffectPrefab = AddPopEffectPrefab( "DisplayNamePopEffect", "displayName" );
        stageManager.moneyUiCanvas = moneyUiCanvas;
        stageManager.moneyText = moneyText;
        stageManager.stageClearButtonBox = stageClearButtonBox;
        // These buttons get labels but no click listener here, because AddButton skips a null
        // onClick.
        stageManager.stageClearLineButton = AddButton( "LineButton", stageClearButtonBox, "LINE", null );
        stageManager.stageClearTwitterButton = AddButton( "TwitterButton", stageClearButtonBox, "Twitter", null );
        stageManager.stageClearNextButton = AddButton( "NextButton", stageClearButtonBox, "Next", null );
        stageManager.stageClearVideoButton = AddButton( "VideoButton", stageClearButtonBox, "Video", null );
        stageManager.tapCoverCanvas = tapCoverCanvas;
        stageManager.loopTextContainer = loopTextContainer;
        stageManager.loopText = loopText;
    }

    /// <summary>
    /// Creates a named object with a Text and returns the Text; a null parent leaves the object at
    /// the scene root.
    /// </summary>
    static Text AddText( string name, GameObject parent )
    {
        GameObject go = new GameObject( name );
        go.transform.parent = ( parent == null ? null : parent.transform );
        return go.AddComponent<Text>();
    }

    static GameObject AddButton( string name, GameObject parent, string label, UnityEngine.Events.UnityAction onClick )
    {
        GameObject button = AddText( name, parent ).gameObject;
        button.GetComponent<Text>().text = label;
        button.AddComponent<Button>();
        if ( onClick != null )
        {
            button.GetComponent<Button>().onClick.AddListener( onClick );
        }
        return button;
    }

    // A closed panel and the scene's button that opens it.
    static GameObject AddPanel( string name, string buttonName )
    {
        GameObject panel = new GameObject( name );
        // The lambda captures this panel, so each press activates it; the button has no parent, so
        // it stays visible while the panel is closed.
        AddButton( buttonName, null, buttonName, () => panel.SetActive( true ) );
        panel.SetActive( false );
        return panel;
    }

    static GameObject AddPopEffectPrefab( string name, string childName )
    {
        GameObject prefab = Player.Prefab( name );
        prefab.AddComponent<Animation>();
        GameObject child = new GameObject( childName );
        child.transform.parent = prefab.transform;
        child.AddComponent<SpriteRenderer>();
        return prefab;
    }
}
