-- baoan.db: the game database, schema and the rows of a new game.
-- Types follow the readers: GetInt32 -> INTEGER, GetString -> TEXT, GetFloat/GetDouble -> REAL.

-- Player: one row, id 1
CREATE TABLE User (id INTEGER PRIMARY KEY, user_seconds REAL, user_gold INTEGER, user_name TEXT, user_exp INTEGER, user_level INTEGER, user_community_num INTEGER, unlock_new_community_num INTEGER, chapter_one_days INTEGER, chapter_two_days INTEGER, chapter_three_days INTEGER);
INSERT INTO User VALUES (1, 0.0, 500, '老板', 0, 1, 1, 0, 0, 0, 0);

CREATE TABLE base_time_config (id INTEGER PRIMARY KEY, basic_time INTEGER, time_speedup REAL, gold_product_scale REAL);
INSERT INTO base_time_config VALUES (1, 10, 3.0, 8.0);

-- Company levels; level 3 is special: 3 buildings of village 1 at level 2 or more
CREATE TABLE base_company (id INTEGER PRIMARY KEY, level INTEGER, level_exp INTEGER, isSpecial INTEGER, spec_condition TEXT, lvup_des_1_text TEXT, lvup_des_2_text TEXT, lvup_des_1_icon TEXT, lvup_des_2_icon TEXT, compayn_icon TEXT);
INSERT INTO base_company VALUES
(1, 1, 0, 0, '', '', '', '', '', 'Texture/UiImage/MainUI/CompanyLv/lv1'),
(2, 2, 100, 0, '', '员工栏位+1', '清洁部座位+1', 'Texture/UiImage/MainUI/CompanyLv/skill_employe', 'Texture/UiImage/MainUI/CompanyLv/skill_partment', 'Texture/UiImage/MainUI/CompanyLv/lv2'),
(3, 3, 300, 1, '2:2:1:3;', '', '', '', '', 'Texture/UiImage/MainUI/CompanyLv/lv3'),
(4, 4, 600, 0, '', '员工栏位+1', '维修部座位+1', 'Texture/UiImage/MainUI/CompanyLv/skill_employe', 'Texture/UiImage/MainUI/CompanyLv/skill_partment', 'Texture/UiImage/MainUI/CompanyLv/lv4'),
(5, 5, 1000, 0, '', '员工栏位+1', '', 'Texture/UiImage/MainUI/CompanyLv/skill_employe', '', 'Texture/UiImage/MainUI/CompanyLv/lv5');

CREATE TABLE user_commumity (id INTEGER PRIMARY KEY, cid INTEGER, employe_num INTEGER, resident_num INTEGER);
INSERT INTO user_commumity VALUES (1, 1, 3, 6);

-- Main quests: mq_type is the MC.QuestMessage kind (1..13, in IncrementCompleteNum's order); ids 5 and 11 are read by the day end
CREATE TABLE main_quest_total (id INTEGER PRIMARY KEY, name TEXT, mq_type INTEGER, condition_1 INTEGER, condition_2 INTEGER, reward TEXT, process INTEGER, is_complete INTEGER, is_claimed INTEGER);
INSERT INTO main_quest_total VALUES
(1, '把1个设施升到2级', 2, 1, 2, '100', 0, 0, 0),
(2, '员工达到2名', 3, 0, 2, '100', 0, 0, 0),
(3, '完成1次审核', 6, 0, 1, '150', 0, 0, 0),
(4, '完成1次维修', 5, 0, 1, '150', 0, 0, 0),
(5, '公司升到2级', 1, 0, 2, '200', 0, 0, 0),
(6, '1名员工升到2级', 4, 1, 2, '200', 0, 0, 0),
(7, '处理1次突发事件', 7, 0, 1, '200', 0, 0, 0),
(8, '2位居民好感达到100', 8, 2, 100, '300', 0, 0, 0),
(9, '关注度达到100', 9, 0, 100, '300', 0, 0, 0),
(10, '处理3次每日紧急事件', 10, 0, 3, '300', 0, 0, 0),
(11, '社区合格度达到100', 11, 0, 100, '300', 0, 0, 0),
(12, '满意的居民达到5位', 12, 0, 5, '300', 0, 0, 0),
(13, '拥有1名S级员工', 13, 1, 4, '500', 0, 0, 0);

-- Rookie guide: process 1 = new game; steps 1-9 before the main window (9 opens review 100), 10-27 on it, 27 closes
CREATE TABLE user_rookie_guide (id INTEGER PRIMARY KEY, process INTEGER, complete INTEGER);
INSERT INTO user_rookie_guide VALUES (1, 1, 0);
CREATE TABLE base_rookie_guide (id INTEGER PRIMARY KEY, conversation TEXT, sceneName TEXT, uiWnd TEXT, roleid TEXT, btnEventType TEXT, objType INTEGER);
INSERT INTO base_rookie_guide VALUES
(1, '老板，欢迎来到这个村！我是你的助理小柔。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(2, '', '', 'UIPrefab/RookieGuide/CommRookie', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 2),
(3, '这就是这个村，村里最近事情可不少。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(4, '你的工作是帮村民审核事情、修理设施、管理员工。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(5, '没问题，交给我！:我试试看吧。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 4),
(6, '太好了！正好有村民来求助了。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(7, '老板，我家墙上被人涂了红油漆！', '', '', 'UIPrefab/RookieGuide/Role_CunZhang', '', 3),
(8, '我们去审核一下这件事吧。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(9, '点这里开始审核。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '100', 5),
(10, '我是村长，以后村里的事就拜托你了。', '', '', 'UIPrefab/RookieGuide/Role_CunZhang', '', 8),
(11, '村子不大，事情可不少。', '', '', 'UIPrefab/RookieGuide/Role_CunZhang', '', 13),
(12, '这里能看到村里的居民，多关心他们能提升好感。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'OpenJumin:0', 14),
(13, '这里管理你的员工。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'OpenYuangong:0', 14),
(14, '这是你的第一位员工小王，他擅长修水管。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 6),
(15, '员工可以升级，也可以派去修理设施。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 7),
(16, '这里是村里的设施。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'OpenSheshi:0', 19),
(17, '设施会自动产出金币，记得常来收。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 13),
(18, '我们先去看看设施吧。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'OpenSheshi:0', 18),
(19, '花金币可以升级设施，产出更多。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'sheshipanel:0', 15),
(20, '设施偶尔会坏，派员工去修就好。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 13),
(21, '白天会有村民来找你审核事情。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 13),
(22, '跟着主线任务做，能拿到奖励。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'Button_MainQuest:0', 14),
(23, '经验够了就能给公司升级。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'CompanyLevelupBtn:0', 14),
(24, '按住这里，时间会过得更快。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'jiasubtn:0', 14),
(25, '村里有急事时，居民会出现在地图上，点他就行。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 13),
(26, '到了晚上六点，一天就结束了。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 13),
(27, '好了，开始工作吧！', '', '', 'UIPrefab/RookieGuide/Role_CunZhang', '', 12);

-- Department guide (after building 4 is unlocked): steps 1-8, 8 closes
CREATE TABLE user_department_rookie_guide (id INTEGER PRIMARY KEY, process INTEGER, complete INTEGER);
INSERT INTO user_department_rookie_guide VALUES (1, 1, 0);
CREATE TABLE base_department_rookie_guide (id INTEGER PRIMARY KEY, conversation TEXT, sceneName TEXT, uiWnd TEXT, roleid TEXT, btnEventType TEXT, objType INTEGER);
INSERT INTO base_department_rookie_guide VALUES
(1, '办公楼建好了，可以成立部门了！', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(2, '村长也来看看新部门。', '', '', 'UIPrefab/RookieGuide/Role_CunZhang', '', 4),
(3, '派员工进部门，他们会在村里干活赚金币。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(4, '公司等级越高，部门座位越多。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 3),
(5, '点这里打开部门。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'OpenDepartment:0', 6),
(6, '选一个空座位。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', 'OpenDepartment:0', 7),
(7, '把小王派到这里吧。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 8),
(8, '做得好！有空座位记得派人。', '', '', 'UIPrefab/RookieGuide/Role_XiaoRou', '', 9);

-- Buildings of village 1 (1..7); 3, 4, 5 start locked (level 0)
CREATE TABLE user_produtionunit (id INTEGER PRIMARY KEY, p_name TEXT, commmunity_build_num INTEGER, community_num INTEGER, level INTEGER, isbuilding INTEGER, building_countdown REAL, quit_income INTEGER, build_state INTEGER, fix_time REAL, triger_time REAL, fix_event_id INTEGER);
INSERT INTO user_produtionunit VALUES
(1, '村委会', 1, 1, 1, 0, 0.0, 0, 0, 0.0, 0.0, 0),
(2, '卫生所', 2, 1, 1, 0, 0.0, 0, 0, 0.0, 0.0, 0),
(3, '小卖部', 3, 1, 0, 0, 0.0, 0, 0, 0.0, 0.0, 0),
(4, '办公楼', 4, 1, 0, 0, 0.0, 0, 0, 0.0, 0.0, 0),
(5, '菜市场', 5, 1, 0, 0, 0.0, 0, 0, 0.0, 0.0, 0),
(6, '自来水站', 6, 1, 1, 0, 0.0, 0, 0, 0.0, 0.0, 0),
(7, '采石场', 7, 1, 1, 0, 0.0, 0, 0, 0.0, 0.0, 0);

-- Building levels 0..4; level 3 is special (staff upgrade, checkpoint type:build:level = company level 2);
-- type mirrors product_type for FindbyProdutionType; the prefab name's last digit picks the map art for building 1
CREATE TABLE base_produtionunit (id INTEGER PRIMARY KEY, icon TEXT, productionunit_name TEXT, community_build_num INTEGER, community_id INTEGER, productivity REAL, product_type INTEGER, special_exp INTEGER, level INTEGER, isSpecial INTEGER, checkpoint TEXT, levelmoney INTEGER, levelup_time REAL, special_lvup_gain_type TEXT, limit_employe_num INTEGER, build_prefab_name TEXT, spec_lvup_anim TEXT, spec_complete TEXT, citizen_id TEXT, citizen_favor_up_num INTEGER, type INTEGER);
INSERT INTO base_produtionunit VALUES
(1, 'Texture/UiImage/Build/build_1', '村委会', 1, 1, 0.0, 2, 0, 0, 0, '', 0, 0.0, '', 1, 'Build_1_0', '', '', '1;2', 10, 2),
(2, 'Texture/UiImage/Build/build_1', '村委会', 1, 1, 1.0, 2, 10, 1, 0, '', 200, 0.0, '', 1, 'Build_1_1', '', '', '1;2', 10, 2),
(3, 'Texture/UiImage/Build/build_1', '村委会', 1, 1, 2.0, 2, 20, 2, 0, '', 300, 0.0, '', 1, 'Build_1_1', '', '', '1;2', 10, 2),
(4, 'Texture/UiImage/Build/build_1', '村委会', 1, 1, 3.0, 2, 50, 3, 1, '2:1:2;', 800, 60.0, '2', 2, 'Build_1_2', '', '', '1;2', 10, 2),
(5, 'Texture/UiImage/Build/build_1', '村委会', 1, 1, 4.0, 2, 80, 4, 0, '', 1200, 0.0, '', 1, 'Build_1_2', '', '', '1;2', 10, 2),
(6, 'Texture/UiImage/Build/build_2', '卫生所', 2, 1, 0.0, 2, 0, 0, 0, '', 0, 0.0, '', 1, 'Build_2_0', '', '', '3', 10, 2),
(7, 'Texture/UiImage/Build/build_2', '卫生所', 2, 1, 1.0, 2, 10, 1, 0, '', 200, 0.0, '', 1, 'Build_2_1', '', '', '3', 10, 2),
(8, 'Texture/UiImage/Build/build_2', '卫生所', 2, 1, 2.0, 2, 20, 2, 0, '', 300, 0.0, '', 1, 'Build_2_1', '', '', '3', 10, 2),
(9, 'Texture/UiImage/Build/build_2', '卫生所', 2, 1, 3.0, 2, 50, 3, 1, '2:1:2;', 800, 60.0, '2', 2, 'Build_2_2', '', '', '3', 10, 2),
(10, 'Texture/UiImage/Build/build_2', '卫生所', 2, 1, 4.0, 2, 80, 4, 0, '', 1200, 0.0, '', 1, 'Build_2_2', '', '', '3', 10, 2),
(11, 'Texture/UiImage/Build/build_3', '小卖部', 3, 1, 0.0, 2, 0, 0, 0, '', 0, 0.0, '', 1, 'Build_3_0', '', '', '3;4', 10, 2),
(12, 'Texture/UiImage/Build/build_3', '小卖部', 3, 1, 1.5, 2, 10, 1, 0, '', 300, 0.0, '', 1, 'Build_3_1', '', '', '3;4', 10, 2),
(13, 'Texture/UiImage/Build/build_3', '小卖部', 3, 1, 3.0, 2, 20, 2, 0, '', 300, 0.0, '', 1, 'Build_3_1', '', '', '3;4', 10, 2),
(14, 'Texture/UiImage/Build/build_3', '小卖部', 3, 1, 4.5, 2, 50, 3, 1, '2:1:2;', 800, 60.0, '2', 2, 'Build_3_2', '', '', '3;4', 10, 2),
(15, 'Texture/UiImage/Build/build_3', '小卖部', 3, 1, 6.0, 2, 80, 4, 0, '', 1200, 0.0, '', 1, 'Build_3_2', '', '', '3;4', 10, 2),
(16, 'Texture/UiImage/Build/build_4', '办公楼', 4, 1, 0.0, 2, 0, 0, 0, '', 0, 0.0, '', 1, 'Build_4_0', '', '', '5', 10, 2),
(17, 'Texture/UiImage/Build/build_4', '办公楼', 4, 1, 1.5, 2, 10, 1, 0, '', 400, 0.0, '', 1, 'Build_4_1', '', '', '5', 10, 2),
(18, 'Texture/UiImage/Build/build_4', '办公楼', 4, 1, 3.0, 2, 20, 2, 0, '', 300, 0.0, '', 1, 'Build_4_1', '', '', '5', 10, 2),
(19, 'Texture/UiImage/Build/build_4', '办公楼', 4, 1, 4.5, 2, 50, 3, 1, '2:1:2;', 800, 60.0, '2', 2, 'Build_4_2', '', '', '5', 10, 2),
(20, 'Texture/UiImage/Build/build_4', '办公楼', 4, 1, 6.0, 2, 80, 4, 0, '', 1200, 0.0, '', 1, 'Build_4_2', '', '', '5', 10, 2),
(21, 'Texture/UiImage/Build/build_5', '菜市场', 5, 1, 0.0, 2, 0, 0, 0, '', 0, 0.0, '', 1, 'Build_5_0', '', '', '6', 10, 2),
(22, 'Texture/UiImage/Build/build_5', '菜市场', 5, 1, 2.0, 2, 10, 1, 0, '', 800, 0.0, '', 1, 'Build_5_1', '', '', '6', 10, 2),
(23, 'Texture/UiImage/Build/build_5', '菜市场', 5, 1, 4.0, 2, 20, 2, 0, '', 300, 0.0, '', 1, 'Build_5_1', '', '', '6', 10, 2),
(24, 'Texture/UiImage/Build/build_5', '菜市场', 5, 1, 6.0, 2, 50, 3, 1, '2:1:2;', 800, 60.0, '2', 2, 'Build_5_2', '', '', '6', 10, 2),
(25, 'Texture/UiImage/Build/build_5', '菜市场', 5, 1, 8.0, 2, 80, 4, 0, '', 1200, 0.0, '', 1, 'Build_5_2', '', '', '6', 10, 2),
(26, 'Texture/UiImage/Build/build_6', '自来水站', 6, 1, 0.0, 2, 0, 0, 0, '', 0, 0.0, '', 1, 'Build_6_0', '', '', '1;3', 10, 2),
(27, 'Texture/UiImage/Build/build_6', '自来水站', 6, 1, 1.0, 2, 10, 1, 0, '', 200, 0.0, '', 1, 'Build_6_1', '', '', '1;3', 10, 2),
(28, 'Texture/UiImage/Build/build_6', '自来水站', 6, 1, 2.0, 2, 20, 2, 0, '', 300, 0.0, '', 1, 'Build_6_1', '', '', '1;3', 10, 2),
(29, 'Texture/UiImage/Build/build_6', '自来水站', 6, 1, 3.0, 2, 50, 3, 1, '2:1:2;', 800, 60.0, '2', 2, 'Build_6_2', '', '', '1;3', 10, 2),
(30, 'Texture/UiImage/Build/build_6', '自来水站', 6, 1, 4.0, 2, 80, 4, 0, '', 1200, 0.0, '', 1, 'Build_6_2', '', '', '1;3', 10, 2),
(31, 'Texture/UiImage/Build/build_7', '采石场', 7, 1, 0.0, 2, 0, 0, 0, '', 0, 0.0, '', 1, 'Build_7_0', '', '', '2;4', 10, 2),
(32, 'Texture/UiImage/Build/build_7', '采石场', 7, 1, 1.0, 2, 10, 1, 0, '', 200, 0.0, '', 1, 'Build_7_1', '', '', '2;4', 10, 2),
(33, 'Texture/UiImage/Build/build_7', '采石场', 7, 1, 2.0, 2, 20, 2, 0, '', 300, 0.0, '', 1, 'Build_7_1', '', '', '2;4', 10, 2),
(34, 'Texture/UiImage/Build/build_7', '采石场', 7, 1, 3.0, 2, 50, 3, 1, '2:1:2;', 800, 60.0, '2', 2, 'Build_7_2', '', '', '2;4', 10, 2),
(35, 'Texture/UiImage/Build/build_7', '采石场', 7, 1, 4.0, 2, 80, 4, 0, '', 1200, 0.0, '', 1, 'Build_7_2', '', '', '2;4', 10, 2);

CREATE TABLE base_product_special_evet (id INTEGER PRIMARY KEY, type INTEGER, event_type INTEGER, event_time_day INTEGER, event_time_hour INTEGER, event_time_minute INTEGER);

-- Repairs: bonus_type 1 bug, 2 build, 3 electric, 4 water; gain per staff/building level difference -10..20
CREATE TABLE base_fix_library (id INTEGER PRIMARY KEY, fix_time INTEGER, build_id INTEGER, community_id INTEGER, bonus_type TEXT, alert_string TEXT, limit_employe_num INTEGER);
INSERT INTO base_fix_library VALUES (1, 60, 2, 1, '4', '卫生所的水管爆了！', 1);
CREATE TABLE base_fix_updateing (level_diff INTEGER, gain REAL);
INSERT INTO base_fix_updateing VALUES
(-10, 0.1), (-9, 0.1), (-8, 0.2), (-7, 0.3), (-6, 0.4), (-5, 0.5), (-4, 0.6), (-3, 0.7), (-2, 0.8), (-1, 0.9), (0, 1.0),
(1, 1.1), (2, 1.2), (3, 1.3), (4, 1.4), (5, 1.5), (6, 1.6), (7, 1.7), (8, 1.8), (9, 1.9), (10, 2.0),
(11, 2.1), (12, 2.2), (13, 2.3), (14, 2.4), (15, 2.5), (16, 2.6), (17, 2.7), (18, 2.8), (19, 2.9), (20, 3.0);
CREATE TABLE base_numical_config (id INTEGER PRIMARY KEY, base_fix_updating_num INTEGER, base_limit_fix_small_num INTEGER);
INSERT INTO base_numical_config VALUES (1, 10, 5);

-- Staff: special_type 1..4 as above, rating 1..4 = C/B/A/S; 小王 (id 1) is the starting employee
CREATE TABLE base_employe (id INTEGER PRIMARY KEY, employ_name TEXT, employ_level INTEGER, community_id INTEGER, employ_rating INTEGER, special_type TEXT, icon TEXT, unlock_lv TEXT, slogan TEXT, hire_money INTEGER, magnification REAL, employe_exp INTEGER, lvup_money INTEGER, prefab_animation_name TEXT);
INSERT INTO base_employe VALUES
(1, '小王', 1, 1, 2, '4;2', 'employe_01', '1;3', '修水管我最在行。', 100, 1.0, 10, 100, 'worker_01'),
(2, '老张', 1, 1, 1, '1', 'employe_02', '1', '干活踏实，从不偷懒。', 100, 1.0, 10, 100, 'worker_02'),
(3, '阿梅', 1, 1, 1, '3', 'employe_03', '1', '电路问题找我。', 100, 1.0, 10, 100, 'worker_03'),
(4, '大刘', 2, 1, 2, '2;1', 'employe_04', '1;3', '盖房子是我的老本行。', 200, 1.2, 15, 150, 'worker_04'),
(5, '小林', 1, 1, 2, '4;3', 'employe_05', '1;3', '年轻肯学，什么都能干。', 200, 1.2, 15, 150, 'worker_05'),
(6, '周师傅', 3, 1, 3, '2;3;4', 'employe_06', '1;3;5', '三十年的老师傅。', 400, 1.5, 20, 200, 'worker_06'),
(7, '孙姐', 2, 1, 3, '1;4;2', 'employe_07', '1;3;5', '细心是我的长处。', 400, 1.5, 20, 200, 'worker_07'),
(8, '钱工', 1, 1, 1, '2', 'employe_08', '1', '有活就叫我。', 100, 1.0, 10, 100, 'worker_08'),
(9, '吴工', 1, 1, 2, '3;1', 'employe_09', '1;3', '手脚麻利。', 200, 1.2, 15, 150, 'worker_09'),
(10, '郑大师', 5, 1, 4, '1;2;3', 'employe_10', '1;2;3', '没有我修不好的东西。', 1000, 2.0, 30, 300, 'worker_10'),
(11, '冯总工', 5, 1, 4, '4;3;2', 'employe_11', '1;2;3', '技术过硬，包你满意。', 1000, 2.0, 30, 300, 'worker_11');
CREATE TABLE base_employe_config (id INTEGER PRIMARY KEY, level INTEGER, lv_up_gold INTEGER, lv_up_exp INTEGER);
INSERT INTO base_employe_config VALUES
(1, 1, 100, 10), (2, 2, 200, 20), (3, 3, 300, 30), (4, 4, 400, 40), (5, 5, 500, 50),
(6, 6, 600, 60), (7, 7, 700, 70), (8, 8, 800, 80), (9, 9, 900, 90), (10, 10, 1000, 100);
CREATE TABLE user_employe (id INTEGER PRIMARY KEY, employ_name TEXT, employ_level INTEGER, community_id INTEGER, hire_state INTEGER, dispatch_num INTEGER, employ_rating INTEGER, special_type TEXT, icon TEXT, slogan TEXT, lvup_money INTEGER, lvup_exp INTEGER);
INSERT INTO user_employe VALUES (1, '小王', 1, 1, 1, 0, 2, '4;2', 'employe_01', '修水管我最在行。', 100, 10);
-- The hiring window's three cards; eid 0 = draw new candidates
CREATE TABLE user_employe_hireui (id INTEGER PRIMARY KEY, eid INTEGER, is_hired INTEGER, refresh_time TEXT);
INSERT INTO user_employe_hireui VALUES (1, 0, 0, ''), (2, 0, 0, ''), (3, 0, 0, '');

-- Departments (1 cleaning, 3 fixing) and the map mini game's rewards per mission type and company level
CREATE TABLE base_mapmission_company_cubicle (id INTEGER PRIMARY KEY, partment_id INTEGER, partment_name TEXT, unlock_lv INTEGER, cubicle_num INTEGER);
INSERT INTO base_mapmission_company_cubicle VALUES (1, 1, '清洁部', 1, 1), (2, 1, '清洁部', 2, 1), (3, 3, '维修部', 3, 1), (4, 3, '维修部', 4, 1);
CREATE TABLE user_mapmission_partment (id INTEGER PRIMARY KEY, partment_id INTEGER, unlock_num INTEGER, limit_num INTEGER);
INSERT INTO user_mapmission_partment VALUES (1, 1, 1, 1);
CREATE TABLE user_mapmission_record (id INTEGER PRIMARY KEY, map_mission_type INTEGER, prefab_anim_name TEXT, user_employe_name TEXT, lanwei INTEGER, user_employe_id INTEGER);
CREATE TABLE base_employe_mapmission (id INTEGER PRIMARY KEY, mission_type INTEGER, level INTEGER, limit_employe_num INTEGER, reward_num INTEGER);
INSERT INTO base_employe_mapmission VALUES
(1, 1, 1, 1, 10), (2, 2, 1, 1, 10), (3, 3, 1, 1, 10), (4, 4, 1, 1, 10), (5, 5, 1, 1, 10),
(6, 1, 2, 2, 20), (7, 2, 2, 2, 20), (8, 3, 2, 2, 20), (9, 4, 2, 2, 20), (10, 5, 2, 2, 20),
(11, 1, 3, 2, 30), (12, 2, 3, 2, 30), (13, 3, 3, 2, 30), (14, 4, 3, 2, 30), (15, 5, 3, 2, 30),
(16, 1, 4, 3, 40), (17, 2, 4, 3, 40), (18, 3, 4, 3, 40), (19, 4, 4, 3, 40), (20, 5, 4, 3, 40),
(21, 1, 5, 3, 50), (22, 2, 5, 3, 50), (23, 3, 5, 3, 50), (24, 4, 5, 3, 50), (25, 5, 5, 3, 50);

-- Residents of village 1; favour milestones "100;300" pay the company EXP in companyex_num; 2 and 5 have comics
CREATE TABLE base_citizen (id INTEGER PRIMARY KEY, name TEXT, sex INTEGER, occupation TEXT, birthday TEXT, place TEXT, slogan TEXT, community_num INTEGER, icon_path TEXT, standing_painting_path TEXT, limit_favorability INTEGER, companyex_for_favorability TEXT, companyex_num TEXT, companyex_bonus_1 TEXT, companyex_bonus_2 TEXT, companyex_bonus_3 TEXT, roldmap_id TEXT);
INSERT INTO base_citizen VALUES
(1, '王大爷', 1, '退休教师', '3月12日', '村东头', '年纪大了，就爱管点闲事。', 1, 'citizen_01', 'Citizen_01', 500, '100;300', '50;100', '', '', '', ''),
(2, '书茉', 0, '图书管理员', '6月8日', '村委会旁', '安静的地方最适合看书。', 1, 'citizen_02', 'Citizen_02', 500, '100;300', '50;100', '', '', '', ''),
(3, '李婶', 0, '小卖部老板', '9月21日', '小卖部', '缺啥就来我这儿买。', 1, 'citizen_03', 'Citizen_03', 500, '100;300', '50;100', '', '', '', ''),
(4, '赵小虎', 1, '学生', '1月5日', '村西头', '放学后我最忙了！', 1, 'citizen_04', 'Citizen_04', 500, '100;300', '50;100', '', '', '', ''),
(5, '刘夏夏', 0, '活动策划', '7月17日', '村口', '村里的热闹都归我管。', 1, 'citizen_05', 'Citizen_05', 500, '100;300', '50;100', '', '', '', ''),
(6, '陈阿姨', 0, '清洁工', '11月2日', '菜市场', '村子干净了，大家才舒心。', 1, 'citizen_06', 'Citizen_06', 500, '100;300', '50;100', '', '', '', '');
CREATE TABLE user_citizen (id INTEGER PRIMARY KEY, cid INTEGER, current_favorability INTEGER, bonus_1_state INTEGER, bonus_2_state INTEGER, bonus_3_state INTEGER, current_companyex_1 INTEGER, current_companyex_2 INTEGER);
INSERT INTO user_citizen VALUES (1, 1, 0, 0, 0, 0, 0, 0), (2, 2, 0, 0, 0, 0, 0, 0), (3, 3, 0, 0, 0, 0, 0, 0), (4, 4, 0, 0, 0, 0, 0, 0), (5, 5, 0, 0, 0, 0, 0, 0), (6, 6, 0, 0, 0, 0, 0, 0);

-- Day 1 of village 1: ";" lists of ids and game hours (6..18): review 100 at 8, repair 1 at 9, emergency 200 at 10
CREATE TABLE base_event_category (id INTEGER PRIMARY KEY, community_id INTEGER, day_time INTEGER, fix_event_id TEXT, fix_event_time TEXT, fix_random INTEGER, emergency_id TEXT, emergency_random INTEGER, emergency_event_time TEXT, review_id TEXT, review_event_time TEXT);
INSERT INTO base_event_category VALUES (1, 1, 1, '1', '9', 1, '200', 1, '10', '100', '8');
-- Story starts: review 100 (with a ready screen) and emergency 200 (opening_anim = map role prefab:spawn point)
CREATE TABLE base_plot_category (id INTEGER PRIMARY KEY, comm_id INTEGER, event_id INTEGER, event_name TEXT, event_context TEXT, opening_anim TEXT, is_stop_time INTEGER, need_fightready TEXT);
INSERT INTO base_plot_category VALUES
(1, 1, 100, '墙上的红油漆', '王大爷家的墙被人涂了红油漆，查清是谁干的。', '', 0, 'ReviewReady_VillageParty_UIWnd'),
(2, 1, 200, '花盆风波', '赵小虎和邻居为一个花盆吵起来了，快去调解。', 'Role_ZhaoXiaohu:point_1', 0, '');
-- Story scenes, one row per event_id. conversion "speaker(P/N/SP):bubble prefab:disappear step:text";
-- high_point_N "hidden (1 shown, 2 found by the magnifier):next event:text:menu"; conversion_type 1 talk, 2 choice (btn_result "left:right"), 7 ending,
-- whose high points are key events, end role, art prefab, titles and "text:+gold" branches
CREATE TABLE base_review_plot (id INTEGER PRIMARY KEY, event_id INTEGER, function_visible_btn TEXT DEFAULT '', btn_limit_time TEXT DEFAULT '', role_prefab_id TEXT DEFAULT '', role_pos TEXT DEFAULT '', anim_script TEXT DEFAULT '', view_content_prefab TEXT DEFAULT '', conversion TEXT DEFAULT '', conversion_type INTEGER, selection_btn_num TEXT DEFAULT '', btn_parameter TEXT DEFAULT '', btn_result TEXT DEFAULT '', btn_reward TEXT DEFAULT '', keypoint_record TEXT DEFAULT '',
 high_point_1 TEXT DEFAULT '', high_point_2 TEXT DEFAULT '', high_point_3 TEXT DEFAULT '', high_point_4 TEXT DEFAULT '', high_point_5 TEXT DEFAULT '', high_point_6 TEXT DEFAULT '',
 high_point_window_1 TEXT DEFAULT '', high_point_window_2 TEXT DEFAULT '', high_point_window_3 TEXT DEFAULT '', high_point_window_4 TEXT DEFAULT '', high_point_window_5 TEXT DEFAULT '', high_point_window_6 TEXT DEFAULT '');
INSERT INTO base_review_plot (id, event_id, function_visible_btn, role_prefab_id, role_pos, anim_script, conversion, conversion_type, btn_result) VALUES
(1, 100, '1:0', 'Role_WangDaye', 'pos_M', '0,born', 'N:conv_npc:0:老板，我家墙上被人涂了红油漆！', 1, '101');
INSERT INTO base_review_plot (id, event_id, function_visible_btn, role_prefab_id, role_pos, anim_script, conversion, conversion_type, btn_result, high_point_1) VALUES
(2, 101, '1:1', 'Role_WangDaye', 'pos_M', '0,born', 'P:conv_player:0:别急，我用放大镜看看现场。', 1, '102', '2:103:墙上的油漆还没干:');
INSERT INTO base_review_plot (id, event_id, conversion, conversion_type, selection_btn_num, btn_parameter, btn_result, keypoint_record) VALUES
(3, 102, 'N:conv_npc:0:老板，你说该怎么处理？', 2, '2', '让他赔钱:批评教育', '104:105', ''),
(4, 103, 'SP:conv_sp:0:线索：隔壁小孩手上也有红油漆。', 1, '', '', '102', '1'),
(5, 104, 'N:conv_npc:0:赔了钱，这下他不敢了。', 1, '', '', '106', ''),
(6, 105, 'N:conv_npc:0:好吧，孩子还小，下次注意。', 1, '', '', '106', '');
INSERT INTO base_review_plot (id, event_id, conversion, conversion_type, high_point_1, high_point_2, high_point_3, high_point_4, high_point_5, high_point_window_1, high_point_window_2) VALUES
(7, 106, 'P:conv_player:0:事情处理完了。', 7, '103', '1', 'ReviewEnd_Stamp', '审核完成:找到了关键线索', '审核完成:没找到关键线索', '审核工资:+300;线索奖励:+100', '审核工资:+300');
INSERT INTO base_review_plot (id, event_id, function_visible_btn, role_prefab_id, role_pos, anim_script, conversion, conversion_type, btn_result, high_point_1) VALUES
(8, 200, '0:1', 'Role_ZhaoXiaohu', 'pos_M', '0,born', 'N:conv_npc:0:他把我家花盆摔了！', 1, '201', '1:202:地上有摔碎的花盆:');
INSERT INTO base_review_plot (id, event_id, conversion, conversion_type, selection_btn_num, btn_parameter, btn_result, keypoint_record) VALUES
(9, 201, 'N:conv_npc:0:老板你来评评理！', 2, '2', '劝他们和好:让他赔花盆', '203:204', ''),
(10, 202, 'SP:conv_sp:0:线索：花盆是被风吹倒的。', 1, '', '', '201', '1'),
(11, 203, 'N:conv_npc:0:好吧，我们握手言和。', 1, '', '', '205', ''),
(12, 204, 'N:conv_npc:0:赔就赔，下次小心点。', 1, '', '', '205', '');
INSERT INTO base_review_plot (id, event_id, conversion, conversion_type, btn_reward, high_point_1, high_point_2, high_point_4) VALUES
(13, 205, 'P:conv_player:0:纠纷解决了。', 7, '99999:0:+20', 'def', '4', '纠纷解决了');
-- The scene after the first day's summary (enterType 5: its end button only closes it)
INSERT INTO base_review_plot (id, event_id, conversion, conversion_type) VALUES
(14, 1600, 'SP:conv_sp:0:第一天结束了，明天也要加油！', 7);

-- The day's events as they happen, and the day's counts
CREATE TABLE user_reviewevent (id INTEGER PRIMARY KEY, review_or_emergency INTEGER, review_event_id INTEGER, review_event_time REAL, event_name TEXT, event_context TEXT, is_stop_time INTEGER, comm_id INTEGER, is_complete INTEGER, need_fightready TEXT, active_day INTEGER);
CREATE TABLE user_fix_records (id INTEGER PRIMARY KEY, game_day INTEGER, fix_time INTEGER, morning_money INTEGER, day_end_money INTEGER, emgercy_time INTEGER, review_time INTEGER);
INSERT INTO user_fix_records VALUES (1, 1, 0, 0, 0, 0, 0);
CREATE TABLE user_endday_record (id INTEGER PRIMARY KEY, game_day INTEGER, shenhe_count INTEGER, weixiu_count INTEGER, tufa_count INTEGER);
