// The checklist items of each stage (1 프리프레스, 2 인쇄, 3 후가공): [ISO standard, clause, text].
// Loaded by the checklist (page11/21/31), result (page12/22/32) and report (page41) pages, whose
// query is the project id (page41: the id, a digit and the Base64 of "chk1@chk2@chk3@inhouse@address").
var STAGES = ["", "프리프레스", "인쇄", "후가공"];
var CHOICES = ["", "충족", "미흡", "해당 없음"];
var ITEMS = [[],
	[
		["ISO 12647-1", "4.1", "교정지와 인쇄물의 측정 조건(D50 광원, 2° 관찰자)을 정해 두고 지킨다."],
		["ISO 15930-7", "6", "입고 데이터를 PDF/X로 받아 출력 전에 사전 점검(프리플라이트)한다."],
		["ISO 12647-7", "5.2", "디지털 교정기의 색 재현을 컨트롤 스트립으로 정기적으로 검증한다."],
		["ISO 3664", "4.2", "교정지를 보는 조명 부스의 조도와 색온도를 관리한다."]
	],
	[
		["ISO 12647-2", "4.2.1", "용지 종류별 기준 색도값(CIELAB)에 맞추어 솔리드 색을 인쇄한다."],
		["ISO 12647-2", "4.2.4", "망점 확대(TVI)를 측정하고 허용 편차 안에서 관리한다."],
		["ISO 2846-1", "5", "규격에 맞는 공정 잉크를 쓰고 로트마다 확인한다."],
		["ISO 13655", "5", "분광 측정기를 규격의 측정 조건으로 교정하여 쓴다."]
	],
	[
		["ISO 16762", "4", "후가공으로 넘기는 반제품의 취급과 보관 조건을 정해 둔다."],
		["ISO 16763", "5", "제본물(무선철, 중철)의 제본 강도를 정기적으로 시험한다."],
		["ISO 2836", "4", "코팅, 라미네이팅 뒤 인쇄면의 내성(용제, 마찰)을 확인한다."],
		["ISO 16762", "6", "재단과 접지 공차를 작업지시서 기준으로 검사한다."]
	]
];

function esc(text) {
	return String(text).replace(/&/g, "&amp;").replace(/</g, "&lt;").replace(/>/g, "&gt;");
}

function eventId() {
	return location.search.substring(1);
}

// The stage's stored answers from FormMain.getWebData, "iso\tnumber_id\tloc\tpos" a line, by iso and
// number_id; none where the page has no window.external to ask.
function storedAnswers(category) {
	var answers = {};
	var text = "";
	try { text = window.external.getWebData(eventId(), category); } catch(e) {}
	var lines = String(text).split("\n");
	for(var i = 0; i < lines.length; i++) {
		var field = lines[i].split("\t");
		if(field.length == 4) { answers[field[0] + "\t" + field[1]] = field[3]; }
	}
	return answers;
}

function itemTable(category, head, cell) {
	var items = ITEMS[category];
	var html = "<table><tr><th>번호</th><th>규격</th><th>조항</th><th>진단항목</th>" + (head ? "<th>" + head + "</th>" : "") + "</tr>";
	for(var i = 0; i < items.length; i++) {
		html += "<tr><td>" + (i + 1) + "</td><td>" + items[i].join("</td><td>") + "</td>" + (head ? "<td>" + cell(i + 1, items[i]) + "</td>" : "") + "</tr>";
	}
	return html + "</table>";
}

function showSurvey(category) {
	var answers = storedAnswers(category);
	document.getElementById("page").innerHTML = "<h2>" + STAGES[category] + " 진단항목</h2>" + itemTable(category, "답변", function(loc, item) {
		var html = "";
		for(var pos = 1; pos < CHOICES.length; pos++) {
			html += "<label><input type='radio' name='q" + loc + "' onclick='answer(" + category + "," + loc + "," + pos + ")'" + (answers[item[0] + "\t" + item[1]] == pos ? " checked" : "") + ">" + CHOICES[pos] + "</label> ";
		}
		return html;
	});
}

function answer(category, loc, pos) {
	var item = ITEMS[category][loc - 1];
	window.external.setWebData(eventId(), category, item[0], item[1], loc, pos);
}

function showResult(category) {
	var answers = storedAnswers(category);
	var met = 0;
	var table = itemTable(category, "답변", function(loc, item) {
		var pos = answers[item[0] + "\t" + item[1]];
		if(pos == 1) { met++; }
		return pos ? CHOICES[pos] : "미응답";
	});
	document.getElementById("page").innerHTML = "<h2>" + STAGES[category] + " 진단결과</h2><p>충족 " + met + " / " + ITEMS[category].length + " 항목</p>" + table;
}

function showReport() {
	var query = eventId();
	var data = decodeURIComponent(escape(atob(query.substring(15)))).split("@");
	var html = "<h1>인쇄품질 표준화 공정진단 보고서</h1><table><tr><th>인쇄소</th><td>" + esc(data[3]) + "</td></tr><tr><th>주소</th><td>" + esc(data[4]) + "</td></tr><tr><th>프로젝트</th><td>" + esc(query.substring(0, 14)) + "</td></tr></table>";
	for(var category = 1; category <= 3; category++) {
		if(data[category - 1] == "1") { html += "<h2>" + STAGES[category] + "</h2>" + itemTable(category); }
	}
	document.getElementById("page").innerHTML = html;
}
