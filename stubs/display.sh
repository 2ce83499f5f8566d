# Sourced by the start and test scripts: when no X display is set, start Xvfb on :99 with the
# openbox window manager (Windows Forms under Mono raises Activated only when a window manager
# hands out focus) and, where it is installed, the trayer system tray.
if [ -z "$DISPLAY" ]; then
	export DISPLAY=:99
	if ! xdpyinfo >/dev/null 2>&1; then
		Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
		for i in 1 2 3 4 5 6 7 8 9 10; do xdpyinfo >/dev/null 2>&1 && break; sleep 0.5; done
		openbox >/dev/null 2>&1 &
		# A system tray for the program's tray icon, where trayer is installed.
		(command -v trayer >/dev/null && trayer --edge top --align right --widthtype pixel --width 100 --height 24 \
			--transparent false --tint 0xffffff) >/dev/null 2>&1 &
		sleep 1
	fi
fi
