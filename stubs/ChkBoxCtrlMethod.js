		// Stand-in for ChkBoxCtrlMethod.js of the forms file share (methodPath in src/Form1.Helpers.cs),
		// which can't be had here; CHKBOXCTRL_METHOD_PATH=stubs/ points the program at it.
		// Each set of getCheckBoxList() is a group of exclusive boxes: a box checked since the last
		// call clears the other boxes of its set. The state box keeps the boxes checked at that call.
		function checkBoxCtrl(formInstanceId, stateBox, checkBoxList) {
			var state = eval(stateBox);
			var before = String(state.value || "").split(",");
			var after = [];
			for (var i = 0; i < checkBoxList.length; i++) {
				var set = checkBoxList[i], fresh = null;
				for (var j = 0; j < set.length; j++) {
					if (eval(set[j]).checked && before.indexOf(set[j]) < 0) fresh = set[j];
				}
				for (var j = 0; j < set.length; j++) {
					if (fresh !== null && set[j] !== fresh) eval(set[j]).checked = false;
					if (eval(set[j]).checked) after.push(set[j]);
				}
			}
			state.value = after.join(",");
		}
