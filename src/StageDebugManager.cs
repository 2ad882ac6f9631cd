/*
 * A debug panel, drawn with Unity's immediate-mode GUI, for changing game state during a session.
 * When the debug flag is off, Start destroys the object, so nothing is drawn. When it is on, Start
 * seeds each slider from the current level and status values. OnGUI then redraws one row per frame
 * for each control and calls the other managers directly when a button is pressed. Some buttons
 * write PlayerPrefs or load a new scene.
 */
using UnityEngine;

public class StageDebugManager : MonoBehaviour {
/// <summary>
/// Copied from the global flag when the component is created. The Hide button sets it to false,
/// which stops OnGUI from drawing anything.
/// </summary>
private bool DebugMode = Define.DEBUG_MODE;
private float stageLv = 1;
private float attackLv = 1;
private float moneyLv = 1;
private float feverLv = 1;
private float loopCount = 1;

void Start () {
if (DebugMode){
// The stored stage is 0-based and the slider is 1-based, so 1 is added here and subtracted again
// when Go Stage is pressed.
stageLv = FindObjectOfType<LevelManager>().getCurrentLevelStage() + 1;
attackLv = FindObjectOfType<StatusManager>().GetStatusLv("attack");
moneyLv = FindObjectOfType<StatusManager>().GetStatusLv("moneyRate");
feverLv = FindObjectOfType<StatusManager>().GetStatusLv("feverTime");
loopCount = FindObjectOfType<LevelManager>().getLoopCount();
} else {
Destroy(gameObject);
}
}
public void OnGUI()
{
if (DebugMode){

// Each row is a button in the left third of the screen, with its slider in the middle third. For
// example, at a height of 1000 px, h is 40 and rowHeight is 42, so the third row's top is 10 +
// 2*42 = 94.
var left = 10;
var top = 10;
var h = Screen.height / 25;
var rowHeight = h + 2;
var w = Screen.width / 3;
var row = 0;

if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "All Reset"))
{
PlayerPrefs.DeleteAll();
}

// The slider uses row without incrementing it, and the button below uses row++, so the two share a
// row before the counter advances.
stageLv = GUI.HorizontalSlider(new Rect(left + w, top + row   * rowHeight, w, h),
stageLv, 1.0F, 99F);
// Cast back to a whole number every frame, so the label and the value sent to the manager are both
// integers.
stageLv = (int)stageLv;
if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Go Stage " + stageLv.ToString()))
{
FindObjectOfType<LevelManager>().SetDebugLv((int)stageLv - 1);
FindObjectOfType<HpManager>().DebugSetHpMax();
FindObjectOfType<AdManager>().HideBanner();
// A saved 0 makes StageManager.Start treat the loaded stage as not yet started, so it plays the
// intro effect and fills HP to max.
PlayerPrefs.SetInt("stageInitFlag", 0);
Application.LoadLevel("stage");
}

attackLv = GUI.HorizontalSlider(new Rect(left + w, top + row   * rowHeight, w, h),
attackLv, 1.0F, 999F);
attackLv = (int)attackLv;
if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Set Attack Lv = " + attackLv.ToString()))
{
FindObjectOfType<StatusManager>().SetStatusLv("attack", (int)attackLv);
}


moneyLv = GUI.HorizontalSlider(new Rect(left + w, top + row   * rowHeight, w, h),
moneyLv, 1.0F, 150F);
moneyLv = (int)moneyLv;
if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Set Money Lv = " + moneyLv.ToString()))
{
FindObjectOfType<StatusManager>().SetStatusLv("moneyRate", (int)moneyLv);
}

feverLv = GUI.HorizontalSlider(new Rect(left + w, top + row   * rowHeight, w, h),
feverLv, 1.0F, 99F);
feverLv = (int)feverLv;
if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Set Fever Lv = " + feverLv.ToString()))
{
FindObjectOfType<StatusManager>().SetStatusLv("feverTime", (int)feverLv);
}


loopCount = GUI.HorizontalSlider(new Rect(left + w, top + row   * rowHeight, w, h),
loopCount, 0.0F, 10F);
loopCount = (int)loopCount;
if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Set Loop Count = " + loopCount.ToString()))
{
FindObjectOfType<LevelManager>().SetDebugLoopCount((int)loopCount);
    }

if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Money Get Coin x 100"))
{
// Adds the current money-rate parameter multiplied by 100.
GameMoney.Add(FindObjectOfType<StatusManager>().GetLvParam("moneyRate") * 100);
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Money Max"))
    {
        GameMoney.Add(999900000000000000000000000m);
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Fever Max"))
    {
        FindObjectOfType<FeverManager>().SetFeverGaugeMax();
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Kill"))
    {
        FindObjectOfType<HpManager>().DebugKill();
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Go to Story"))
    {
        FindObjectOfType<AdManager>().HideBanner();
        AudioManager.Instance.StopBgmImmediately();
        Application.LoadLevel("story" );
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Stage & Story Lv Add"))
    {
        FindObjectOfType<LevelManager>().incrementCurrentLevelStage();
        FindObjectOfType<LevelManager>().incrementCurrentLevelStory();
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Hide"))
    {
        // The object is not destroyed and Start does not run again, so the panel stays hidden for
        // the rest of this object's life.
        DebugMode = false;
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "reset highscore"))
    {
        HighScore.DebugReset();
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "GACHA 1"))
{
var type = 1;
if (FindObjectOfType<ItemGachaManager>().IsCanExecGacah(type))
{
FindObjectOfType<ItemGachaManager>().ExecGacha(type);
    }
    else
{
Dialog.ShowTitleDialog("ガチャ不可");
    }
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "GACHA 3"))
{
var type = 3;
if (FindObjectOfType<ItemGachaManager>().IsCanExecGacah(type))
{
FindObjectOfType<ItemGachaManager>().ExecGacha(type);
    }
    else
{
Dialog.ShowTitleDialog("ガチャ不可");
    }
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "GO TROY STAGE"))
{
FindObjectOfType<AdManager>().HideBanner();
FindObjectOfType<LevelManager>().SetLevelToTrueBossEventState();
Application.LoadLevel("scene_manager");
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Exec 1000 Drop"))
{
// Applies one batch of the normal pop weights at once, using each weight as a count. Money is coin
// weight times money rate, one item roll is made per item weight, and damage is the level-1 damage
// times the ball weight.
var popWeightData = FindObjectOfType<PopManager>().normalPopWeightData;
var execMsg = string.Empty;
var addMoney = FindObjectOfType<StatusManager>().GetLvParam("moneyRate") * popWeightData.coinPopWeight;
GameMoney.Add(addMoney);
execMsg += "お金+" + NumStringConverter.NumConvertToDispString(addMoney) + "\n";

for (var i = 0; i < popWeightData.itemPopWeight; i++)
{
var itemId = FindObjectOfType<ItemManager>().GetPopItemId();
// An item id of 0 means the roll produced no item, so it is skipped and does not appear in the
// message.
if (itemId != 0)
{
FindObjectOfType<ItemManager>().AddStagePopItem(itemId);
var im = FindObjectOfType<ItemManager>().GetItemMasterData(itemId);
execMsg += "アイテム+" + im.name + "(レア度" + im.rarity + ")\n";
}
}

var ballDamage = FindObjectOfType<DamageManager>().GetGamageNum(1) * popWeightData.ballPopWeight;
FindObjectOfType<HpManager>().minusCurrentHp(ballDamage);
execMsg += "ダメージ+" + NumStringConverter.NumConvertToDispString(ballDamage);
// The summary lists the money, each item with its rarity, and the damage, one per line.
Dialog.ShowTitleDialog(execMsg);
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Item 100 Get"))
{
for (var i = 0; i < 100; i++)
{
var itemId = FindObjectOfType<ItemManager>().GetPopItemId();
if (itemId != 0)
{
FindObjectOfType<ItemManager>().AddStagePopItem(itemId);
}
    }
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Gacha Item 10 Get"))
{
for (var i = 0; i < 10; i++)
{
// Each roll uses gacha type 0, and id 0 is skipped just as in the stage drops above.
var itemId = FindObjectOfType<ItemManager>().GetGachaPopItemId(0);
if (itemId != 0)
{
FindObjectOfType<ItemManager>().AddGachaPopItem(itemId);
}
    }
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "All Item Get"))
{
foreach (var im in FindObjectOfType<ItemManager>().GetAllItemMasterData())
{
FindObjectOfType<ItemManager>().AddDebugItem(im.id);
}
}

if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Debug Pruchase MoneyLvUp"))
{
// Calls PurchaseDone directly with the iOS product id of entry 1. The next two buttons do the same
// with entries 3 and 4.
FindObjectOfType<InAppPurchaseManager>().PurchaseDone(FindObjectOfType<InAppPurchaseManager>().purchaseItemDataList[1].iOSProductId);
    }

    if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Debug Pruchase Gacha1"))
    {
        FindObjectOfType<InAppPurchaseManager>().PurchaseDone(FindObjectOfType<InAppPurchaseManager>().purchaseItemDataList[3].iOSProductId);
}
        if (GUI.Button(new Rect(left, top + row++ * rowHeight, w, h), "Debug Pruchase Gacha3"))
{
FindObjectOfType<InAppPurchaseManager>().PurchaseDone(FindObjectOfType<InAppPurchaseManager>().purchaseItemDataList[4].iOSProductId);
    }
    }
}
}
