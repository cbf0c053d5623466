-- DB_TERM.db : 用語集（CALF053_Glossary）
-- One row per term and language (0 ja, 1 en, 2 de); the glossary lists NAME_TERM and DESCRIPTION
-- of the current language in DISPLAY_ORDER. Terms and texts are made up. Built by DB/db.targets.
CREATE TABLE TBL_TERM (
    ID_TERM INTEGER, ID_LANGUAGE INTEGER, NAME_TERM TEXT, DESCRIPTION TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_TERM VALUES
    (1, 0, 'リード', 'モーターが1回転する間にスライダーが進む距離です。', 1),
    (1, 1, 'Lead', 'The distance the slider travels during one turn of the motor.', 1),
    (1, 2, 'Steigung', 'Der Weg, den der Schlitten während einer Motorumdrehung zurücklegt.', 1),
    (2, 0, 'ストローク', 'アクチュエーターが移動できる範囲の長さです。', 2),
    (2, 1, 'Stroke', 'The length of the range the actuator can move through.', 2),
    (2, 2, 'Hub', 'Die Länge des Bereichs, den der Aktuator durchfahren kann.', 2),
    (3, 0, '可搬質量', '指定の加速度で搬送できる負荷の最大質量です。', 3),
    (3, 1, 'Payload', 'The largest load mass that can be carried at the given acceleration.', 3),
    (3, 2, 'Traglast', 'Die größte Lastmasse, die bei der angegebenen Beschleunigung bewegt werden kann.', 3),
    (4, 0, '押付け動作', '設定した電流値で対象物に押し当てたまま保持する動作です。', 4),
    (4, 1, 'Pushing operation', 'A motion that presses against the workpiece and holds it at the set current.', 4),
    (4, 2, 'Andrückbetrieb', 'Eine Bewegung, die gegen das Werkstück drückt und es mit dem eingestellten Strom hält.', 4),
    (5, 0, '原点復帰', '電源投入後に基準位置を確定させる動作です。', 5),
    (5, 1, 'Home return', 'The motion that fixes the reference position after power-on.', 5),
    (5, 2, 'Referenzfahrt', 'Die Bewegung, die nach dem Einschalten die Bezugsposition festlegt.', 5),
    (6, 0, 'デューティ', '1サイクルのうち動作している時間の割合です。', 6),
    (6, 1, 'Duty', 'The share of one cycle during which the axis is moving.', 6),
    (6, 2, 'Einschaltdauer', 'Der Anteil eines Zyklus, in dem sich die Achse bewegt.', 6),
    (7, 0, '回生抵抗', '減速時にモーターから戻るエネルギーを熱として消費する抵抗です。', 7),
    (7, 1, 'Regenerative resistor', 'A resistor that turns the energy fed back by the motor while braking into heat.', 7),
    (7, 2, 'Bremswiderstand', 'Ein Widerstand, der die beim Bremsen vom Motor zurückgespeiste Energie in Wärme umsetzt.', 7),
    (8, 0, '加減速度', '速度を変える割合です。単位G（9.8 m/s²）で指定します。', 8),
    (8, 1, 'Acceleration', 'The rate at which the speed changes, given in G (9.8 m/s²).', 8),
    (8, 2, 'Beschleunigung', 'Die Rate der Geschwindigkeitsänderung, angegeben in G (9,8 m/s²).', 8);
