/// <summary>
/// Loads the stage rows from the Master/StageMaster resource and returns the row for a given stage
/// number. Each StageMaster row holds a stage's assets, display texts, music, HP, money reward and
/// attack value.
/// </summary>
public class StageMasterTable : MasterTableBase<StageMaster>
{
private static readonly string FilePath = "Master/StageMaster";

public void Load()
{
Load(FilePath);
}

public StageMaster Get(int stage)
{
foreach (var item in All) {
if (item.stage == stage) {
return item;
}
}
// A stage number with no matching row returns the first row instead.
return All[0];
}
}

public class StageMaster : MasterBase
{
public int stage { get; private set; }
public string chara_prefab { get; private set; }
public string appear_sprite{ get; private set; }
public string hit_animation_prefab { get; private set; }
public string damage_animation_prefab { get; private set; }
public string dead_animation_prefab { get; private set; }
public string reward_animation_prefab { get; private set; }
public string name_sprite { get; private set; }
public string name { get; private set; }
public int disp_stage { get; private set; }
public string disp_name_head_text { get; private set; }

public string bg_prefab { get; private set; }

public string bgm { get; private set; }
public int is_disable_sp_dialog { get; private set; }
public decimal hp { get; private set; }
public decimal money{ get; private set; }
public decimal attack_relative_hp{ get; private set; }
}
