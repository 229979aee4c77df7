/*
 * Loads the base_review_plot row for a plot event and unpacks its colon- and semicolon-packed text
 * columns into typed objects. FindByEventId reads the row through GetBaseReviewPlot and then runs
 * each Parse helper on its own column. It then branches on conversion_type: for 7 it copies the
 * high_point columns raw into an EndPointData; for any other value it parses six high_point and
 * six high_point_window columns. The parsers return empty lists or default structs for blank
 * input, but they throw on malformed text because they index split parts and call int.Parse
 * without checks. CheckNextStepHasRoleModelData is a lighter query that reads only role_prefab_id.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;

public class BaseReviewPlotDataTool : SingleInstance<BaseReviewPlotDataTool>
{
    string sql = "";

    /// <summary>
    /// 检查下一剧情是否有模型切换
    /// </summary>
    public string CheckNextStepHasRoleModelData(int _eventId)
    {
        // Returns null when the event has no row. Otherwise it returns the role_prefab_id of the
        // last row read, unparsed.
        sql = string.Format("select role_prefab_id from base_review_plot where event_id = {0}", _eventId);
        string result = null;
        using (DatabaseManager dbm = new DatabaseManager())
        {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    result = reader.GetString(reader.GetOrdinal("role_prefab_id"));
                }
            }
        }
        return result;
    }

    public BaseReviewPlotDAO FindByEventId(int _eventID)
    {
        sql = string.Format("SELECT * FROM base_review_plot WHERE event_id = {0};", _eventID);
        // brp stays null when no row matches, and an empty result is then returned without
        // parsing.
        BaseReviewPlotDAO to = new BaseReviewPlotDAO();
        BaseReviewPlot brp = null;
        using (DatabaseManager dbm = new DatabaseManager())
        {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    brp = GetBaseReviewPlot(reader);
                }
            }
        }

        to.baseReviewPlot = brp;
        if (brp == null)
            return to;
        // All these parsers run before the conversion_type branch, so a malformed value in any one
        // column throws and the caller gets no result at all.
        to.functionVisibleBtn = ParseFunctionVisibleBtnData(brp.function_visible_btn);
        to.roleData = ParseRoleData(brp.role_prefab_id, brp.role_pos, brp.anim_script);
        to.conversionData = ParseConversionData(brp.conversion);
        to.btnParmeterData = ParseBtnParameterData(brp.btn_parameter);
        to.btnRewardDatas = ParseBtnRewardData(brp.btn_reward);
        to.btnResult = ParseBtnResult(brp.btn_result);

        // For 7, highPointArray and highPointWindowArray stay null. Otherwise endPointData stays
        // null, so callers must check conversion_type before reading either side.
        if (to.baseReviewPlot.conversion_type == 7)
        {
            EndPointData dd = new EndPointData()
            {
                kpEventid = brp.high_point_1,
                endRole = brp.high_point_2,
                endArtTxt = brp.high_point_3,
                endTitle1 = brp.high_point_4,
                endTitle2 = ((string.IsNullOrEmpty(brp.high_point_5) || string.IsNullOrWhiteSpace(brp.high_point_5)) ? "" : brp.high_point_5),
                selectedBranch = brp.high_point_window_1,
                noselectBranch = brp.high_point_window_2
        };
            to.endPointData = dd;
        }
        else
        {
            // The list always has six entries in column order, so index i holds high_point_(i+1).
            // Blank columns still take a slot as a default HighPointData, with 0 and null fields.
            to.highPointArray = new List<HighPointData>();
            HighPointData hpd001 = ParseHighPointData(brp.high_point_1);
            HighPointData hpd002 = ParseHighPointData(brp.high_point_2);
            HighPointData hpd003 = ParseHighPointData(brp.high_point_3);
            HighPointData hpd004 = ParseHighPointData(brp.high_point_4);
            HighPointData hpd005 = ParseHighPointData(brp.high_point_5);
            HighPointData hpd006 = ParseHighPointData(brp.high_point_6);
            to.highPointArray.Add(hpd001);
            to.highPointArray.Add(hpd002);
            to.highPointArray.Add(hpd003);
            to.highPointArray.Add(hpd004);
            to.highPointArray.Add(hpd005);
            to.highPointArray.Add(hpd006);

            HighPointaWindowData hpw01 = ParseHighPointaWindowData(brp.high_point_window_1);
            HighPointaWindowData hpw02 = ParseHighPointaWindowData(brp.high_point_window_2);
            HighPointaWindowData hpw03 = ParseHighPointaWindowData(brp.high_point_window_3);
            HighPointaWindowData hpw04 = ParseHighPointaWindowData(brp.high_point_window_4);
            HighPointaWindowData hpw05 = ParseHighPointaWindowData(brp.high_point_window_5);
            HighPointaWindowData hpw06 = ParseHighPointaWindowData(brp.high_point_window_6);

            // Uses the same fixed six-slot layout as highPointArray, so both lists can be indexed
            // with the same slot number.
            to.highPointWindowArray = new List<HighPointaWindowData>();
            to.highPointWindowArray.Add(hpw01);
            to.highPointWindowArray.Add(hpw02);
            to.highPointWindowArray.Add(hpw03);
            to.highPointWindowArray.Add(hpw04);
            to.highPointWindowArray.Add(hpw05);
            to.highPointWindowArray.Add(hpw06);
        }
        return to;
    }


    /// <summary>
    /// Maps one row by column name and applies two defaults: a blank btn_limit_time becomes the
    /// text "0", and a blank or whitespace keypoint_record becomes 0. All other text columns are
    /// kept raw for the Parse helpers.
    /// </summary>
    public BaseReviewPlot GetBaseReviewPlot(SqliteDataReader reader)
    {
        var to = new BaseReviewPlot();
        to.id = reader.GetInt32(reader.GetOrdinal("id"));
        to.event_id = reader.GetInt32(reader.GetOrdinal("event_id"));
        to.function_visible_btn = reader.GetString(reader.GetOrdinal("function_visible_btn"));
        var limitTime = reader.GetString(reader.GetOrdinal("btn_limit_time"));
        if (String.IsNullOrEmpty(limitTime))
            to.btn_limit_time = "0";
        else
            to.btn_limit_time = limitTime;
        to.role_prefab_id = reader.GetString(reader.GetOrdinal("role_prefab_id"));
        to.role_pos = reader.GetString(reader.GetOrdinal("role_pos"));
        to.anim_script = reader.GetString(reader.GetOrdinal("anim_script"));
        to.view_content_prefab = reader.GetString(reader.GetOrdinal("view_content_prefab"));
        to.conversion = reader.GetString(reader.GetOrdinal("conversion"));
        to.conversion_type = reader.GetInt32(reader.GetOrdinal("conversion_type"));
        to.selection_btn_num = reader.GetString(reader.GetOrdinal("selection_btn_num"));
        to.btn_parameter = reader.GetString(reader.GetOrdinal("btn_parameter"));
        to.btn_result = reader.GetString(reader.GetOrdinal("btn_result"));
        to.btn_reward = reader.GetString(reader.GetOrdinal("btn_reward"));

        // A non-blank value that is not an integer makes int.Parse throw here, which fails the
        // whole FindByEventId call.
        var keypoint_record = reader.GetString(reader.GetOrdinal("keypoint_record"));
        if (String.IsNullOrEmpty(keypoint_record) || String.IsNullOrWhiteSpace(keypoint_record))
            to.keypoint_record = 0;
        else
            to.keypoint_record = int.Parse(keypoint_record);

        to.high_point_1 = reader.GetString(reader.GetOrdinal("high_point_1"));
        to.high_point_2 = reader.GetString(reader.GetOrdinal("high_point_2"));
        to.high_point_3 = reader.GetString(reader.GetOrdinal("high_point_3"));
        to.high_point_4 = reader.GetString(reader.GetOrdinal("high_point_4"));
        to.high_point_5 = reader.GetString(reader.GetOrdinal("high_point_5"));
        to.high_point_6 = reader.GetString(reader.GetOrdinal("high_point_6"));

        to.high_point_window_1 = reader.GetString(reader.GetOrdinal("high_point_window_1"));
        to.high_point_window_2 = reader.GetString(reader.GetOrdinal("high_point_window_2"));
        to.high_point_window_3 = reader.GetString(reader.GetOrdinal("high_point_window_3"));
        to.high_point_window_4 = reader.GetString(reader.GetOrdinal("high_point_window_4"));
        to.high_point_window_5 = reader.GetString(reader.GetOrdinal("high_point_window_5"));
        to.high_point_window_6 = reader.GetString(reader.GetOrdinal("high_point_window_6"));

        return to;
    }

    /// <summary>
    /// Splits "a:b" into two integers, so "1:0" gives Button1 = 1 and Button2 = 0. Blank input
    /// gives both 0. Input with no colon throws on the missing second part.
    /// </summary>
    public FunctionVisibleBtnData ParseFunctionVisibleBtnData(string data)
    {
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return new FunctionVisibleBtnData { Button1 = 0, Button2 = 0 };
        }
        else
        {
            string[] data_l = data.Split(':');
            return new FunctionVisibleBtnData { Button1 = int.Parse(data_l[0]), Button2 = int.Parse(data_l[1]) };
        }
    }

    /// <summary>
    /// Builds one RoleData per prefab id. prefabData and posData are split the same way: a trailing
    /// ';' is trimmed, groups are split by ';', and ids within a group by ':'. The two are then
    /// paired by position, so "101:102;103" with "1:2;3" gives 101 at 1, 102 at 2 and 103 at 3.
    /// posData needs at least as many groups and pieces, or indexing throws. Blank prefabData
    /// returns an empty list.
    /// </summary>
    public List<RoleData> ParseRoleData(string prefabData, string posData, string animData)
    {
        string[] anim_l=null;
        List<RoleData> rData = new List<RoleData>();
        if (!string.IsNullOrWhiteSpace(prefabData) && !string.IsNullOrEmpty(prefabData))
        {
            var data = prefabData.TrimEnd(';');
            string[] preData = data.Split(';');

            var data1 = posData.TrimEnd(';');
            string[] psod = data1.Split(';');

            if (!string.IsNullOrWhiteSpace(animData) && !string.IsNullOrEmpty(animData))
            {
                var animData1=animData.TrimEnd(';');
                anim_l = animData1.Split(';');
            }

            for (int i = 0; i < preData.Length; i++)
            {
                string[] pre = preData[i].Split(':');
                string[] pso = psod[i].Split(':');

                for (int p = 0; p < pre.Length; p++)
                {
                    RoleData rddd = new RoleData();
                    rddd.PrefabId = pre[p];
                    rddd.Position = pso[p];
                    rddd.AnimationScript = new List<string>();
                    rData.Add(rddd);
                }
            }

            // Animation names are flattened in order and dealt round-robin over all roles. With
            // three roles, "a:b;c:d" gives role 0 a and d, role 1 b, and role 2 c. rData is never
            // empty here, because splitting a non-blank string yields at least one piece.
            int indexC = 0;
            if (anim_l != null)
            {
                foreach (var t1 in anim_l)
                {
                    var t10 = t1.Split(':');
                    foreach (var t11 in t10)
                    {
                        rData[indexC % rData.Count].AnimationScript.Add(t11);
                        indexC++;
                    }
                }
            }

        }
        return rData;
    }

    /// <summary>
    /// 解析剧情转换
    /// </summary>
    public ConversionData ParseConversionData(string data)
    {
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return default(ConversionData);
        }
        else
        {
            string[] data1 = data.Split(':');

            return new ConversionData { ConverRole = data1[0], Position = data1[1], DestroyCondition = int.Parse(data1[2]), Text = data1[3] };
        }
    }

    /// <summary>
    /// Splits on ':' into the result list: "a:b" gives [a, b], and text without a colon gives a
    /// one-element list. Blank input gives an empty list, never null.
    /// </summary>
    public BtnResult ParseBtnResult(string data)
    {
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return new BtnResult { resultArray = new List<string>(), };
        }
        List<string> result = null;
        if (data.Contains(":"))
        {
            result = new List<string>(data.Split(':'));
        }
        else
        {
            List<string> _resultList = new List<string>();
            _resultList.Add(data);
            result = _resultList;
        }
        return new BtnResult
        {
            resultArray = result
        };
    }

    /// <summary>
    /// Splits the same way as ParseBtnResult: colon-separated parameters as raw strings, or an
    /// empty list for blank input.
    /// </summary>
    public BtnParameterData ParseBtnParameterData(string data)
    {
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return new BtnParameterData { Parameters = new List<string>() };
        }
        List<string> result = null;
        if (data.Contains(":"))
        {
            result = new List<string>(data.Split(':'));
        }
        else
        {
            List<string> _resultList = new List<string>();
            _resultList.Add(data);
            result = _resultList;
        }
        return new BtnParameterData
        {
            Parameters = result
        };
    }

    /// <summary>
    /// 解析剧情奖励
    /// </summary>
    /// <param name="data">数据</param>
    /// <returns>返回数列</returns>
    public List<BtnRewardData> ParseBtnRewardData(string data)
    {
        List<BtnRewardData> rewards = new List<BtnRewardData>();
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return new List<BtnRewardData>();
        }
        else
        {
            string[] data1 = data.Split(';');
            foreach (var t1 in data1)
            {
                Debug.Log("ParseBtnRewardData : " + t1);
                if (!string.IsNullOrWhiteSpace(t1))
                {
                    string[] tls = t1.Split(':');
                    if (tls.Length == 3)
                        rewards.Add(new BtnRewardData()
                        {
                            ResidentId = tls[0],
                            GoldChange = tls[1],
                            ResidentAffectionChange = tls[2]
                        });
                    else
                    {
                        Debug.LogError("ParseBtnRewardData.error:" + data);
                    }
                }
            }
        }
        return rewards;
    }

    /// <summary>
    /// Reads four colon parts in the order hidden flag, next stage, text, secondary menu.
    /// "0:2001:t:m" gives IsHiddenByDefault 0, NextStageId "2001", ContentText "t" and
    /// SecondaryMenu "m". Fewer than four parts throw.
    /// </summary>
    public HighPointData ParseHighPointData(string data)
    {
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return default(HighPointData);
        }

        string[] data_l = data.Split(':');

        return new HighPointData()
        {
            IsHiddenByDefault = int.Parse(data_l[0]),
            NextStageId = data_l[1],
            ContentText = data_l[2],
            SecondaryMenu = data_l[3],
        };
    }

    /// <summary>
    /// Reads four parts with the owner first: "npc:1:2002:t" gives BelongWho "npc",
    /// IsHiddenByDefault 1, NextStageId "2002" and ContentText "t". This parser never fills
    /// SecondaryMenu, so it stays null.
    /// </summary>
    public HighPointaWindowData ParseHighPointaWindowData(string data)
    {
        if (string.IsNullOrWhiteSpace(data) || string.IsNullOrEmpty(data))
        {
            return default(HighPointaWindowData);
        }

        string[] data_l = data.Split(':');

        return new HighPointaWindowData()
        {
            BelongWho = data_l[0],
            IsHiddenByDefault = int.Parse(data_l[1]),
            NextStageId = data_l[2],
            ContentText = data_l[3],
        };
    }
}

/// <summary>
/// Row of base_review_plot.
/// </summary>
public class BaseReviewPlot
{
    public int id { get; set; }
    public int event_id { get; set; }
    public string function_visible_btn { get; set; }
    /// <summary>
    /// Never empty after GetBaseReviewPlot, because a blank column is stored as "0".
    /// </summary>
    public string btn_limit_time { get; set; }
    public string role_prefab_id { get; set; }
    public string role_pos { get; set; }
    public string anim_script { get; set; }
    public string view_content_prefab { get; set; }
    public string conversion { get; set; }
    public int conversion_type { get; set; }
    public string selection_btn_num { get; set; }
    public string btn_parameter { get; set; }
    public string btn_result { get; set; }
    public string btn_reward { get; set; }
    /// <summary>
    /// Set to 0 when the column is blank.
    /// </summary>
    public int keypoint_record { get; set; }
    public string high_point_1 { get; set; }
    public string high_point_2 { get; set; }
    public string high_point_3 { get; set; }
    public string high_point_4 { get; set; }
    public string high_point_5 { get; set; }
    public string high_point_6 { get; set; }
    public string high_point_window_1 { get; set; }
    public string high_point_window_2 { get; set; }
    public string high_point_window_3 { get; set; }
    public string high_point_window_4 { get; set; }
    public string high_point_window_5 { get; set; }
    public string high_point_window_6 { get; set; }
}

/// <summary>
/// A base_review_plot row with its packed columns parsed.
/// </summary>
public class BaseReviewPlotDAO
{
    /// <summary>
    /// Null when no row matched the event id; every other property then keeps its default.
    /// </summary>
    public BaseReviewPlot baseReviewPlot { get; set; }
    public FunctionVisibleBtnData functionVisibleBtn { get; set; }
    public List<RoleData> roleData { get; set; }
    public ConversionData conversionData { get; set; }
    public BtnParameterData btnParmeterData { get; set; }
    public List<BtnRewardData> btnRewardDatas { get; set; }
    public BtnResult btnResult { get; set; }
    public EndPointData endPointData { get; set; }
    public List<HighPointData> highPointArray { get; set; }
    public List<HighPointaWindowData> highPointWindowArray { get; set; }
}

/// <summary>
/// Parsed function_visible_btn.
/// </summary>
public class FunctionVisibleBtnData
{
    public int Button1 { get; set; }
    public int Button2 { get; set; }
}

/// <summary>
/// One role of a scene.
/// </summary>
public class RoleData
{
    public string PrefabId { get; set; }
    public string Position { get; set; }
    /// <summary>
    /// Filled round-robin by ParseRoleData from anim_script. It is empty, but not null, when a role
    /// gets no names.
    /// </summary>
    public List<string> AnimationScript { get; set; }
}

/// <summary>
/// Parsed conversion; a struct, so a blank column reads as empty fields, not null.
/// </summary>
public struct ConversionData
{
    public string ConverRole { get; set; }
    public string Position { get; set; }
    public string Text { get; set; }
    /// <summary>
    /// The third colon part of conversion, parsed as an integer.
    /// </summary>
    public int DestroyCondition { get; set; }
}

/// <summary>
/// Parsed btn_result.
/// </summary>
public class BtnResult
{
    public List<string> resultArray { get; set; }
}

/// <summary>
/// Parsed btn_parameter.
/// </summary>
public class BtnParameterData
{
    public List<string> Parameters { get; set; }
}

/// <summary>
/// One "resident:gold:affection" entry of btn_reward.
/// </summary>
public class BtnRewardData
{
    public string ResidentId { get; set; }
    public string GoldChange { get; set; }
    public string ResidentAffectionChange { get; set; }
}

/// <summary>
/// Parsed high_point column; a struct, so a blank column reads as empty fields.
/// </summary>
public struct HighPointData
{
    public int IsHiddenByDefault { get; set; }
    public string NextStageId { get; set; }
    public string ContentText { get; set; }
    public string SecondaryMenu { get; set; }
}

/// <summary>
/// Parsed high_point_window column; a struct, so a blank column reads as empty fields.
/// </summary>
public struct HighPointaWindowData
{
    public string BelongWho { get; set; }
    public int IsHiddenByDefault { get; set; }
    public string NextStageId { get; set; }
    public string ContentText { get; set; }
    public string SecondaryMenu { get; set; }
}

/// <summary>
/// Ending-screen data, held in the high_point columns when conversion_type is 7.
/// </summary>
public class EndPointData
{
    /// <summary>
    /// The first five properties are filled from high_point_1 through high_point_5, in declaration
    /// order. selectedBranch and noselectBranch come from high_point_window_1 and
    /// high_point_window_2.
    /// </summary>
    public string kpEventid { get; set; }
    public string endRole { get; set; }
    public string endArtTxt { get; set; }
    public string endTitle1 { get; set; }
    public string endTitle2 { get; set; }
    public string selectedBranch { get; set; }
    public string noselectBranch { get; set; }
}
