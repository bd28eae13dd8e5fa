#!/bin/bash
# Stand-in for the game-call device (a removable drive labelled X360) on this Linux/Mono machine.
# Under Mono a drive's VolumeLabel is its mount path, and DriveInfo.GetDrives() lists a bind
# mount of an ext4 folder (not a tmpfs), so the "device" is a folder bind-mounted at /media/X360
# (set DeviceVolumeLabel to "/media/X360" for the program to find it).
#
#   device.sh mount [FOLDER]   lay out FOLDER (default /tmp/x360-device) as a device, unless it
#                              already holds sounds/, then bind-mount it at /media/X360 (a second
#                              call while mounted does nothing)
#   device.sh layout FOLDER    only lay out FOLDER as a device (tests use fresh copies)
#   device.sh unmount          unmount /media/X360 (the device is disconnected; FOLDER is kept)
#
# Needs root, espeak-ng, sox with MP3 write support (Debian: espeak-ng sox libsox-fmt-mp3) and
# perl. The sounds are made here each time; nothing binary is kept in the repository.
set -euo pipefail

MOUNT_POINT=/media/X360

# Swaps the two nibbles of every byte (0x3A -> 0xA3), as the device stores .mp3 and .fxp files.
nibble_swap() {
	perl -0777 -ne 'print pack("C*", map { (($_ << 4) & 0xF0) | ($_ >> 4) } unpack("C*", $_))' "$1" > "$2"
}

# speak TEXT OUT.wav: a short spoken WAV (16-bit PCM, mono).
speak() {
	espeak-ng -s 170 -w "$2" "$1"
}

# Writes a short spoken sound as FILE; the extension decides the form:
# .wav plain WAV, .mp3 nibble-swapped MP3, .fxp nibble-swapped WAV.
make_sound() {
	local text="$1" file="$2" tmp
	tmp=$(mktemp -d)
	speak "$text" "$tmp/s.wav"
	case "$file" in
		*.wav) cp "$tmp/s.wav" "$file" ;;
		*.mp3) sox "$tmp/s.wav" -C 64 "$tmp/s.mp3"; nibble_swap "$tmp/s.mp3" "$file" ;;
		*.fxp) nibble_swap "$tmp/s.wav" "$file" ;;
	esac
	rm -rf "$tmp"
}

layout() {
	local root="$1"
	mkdir -p "$root/sounds/Coyote/Howls" "$root/sounds/Crow" "$root/sounds/Rabbit" \
		"$root/soundsdb" "$root/foxpilot"
	make_sound "Coyote challenge" "$root/sounds/Coyote/Coyote Challenge.wav"
	make_sound "Coyote pup" "$root/sounds/Coyote/Coyote Pup.fxp"
	make_sound "Lone howl" "$root/sounds/Coyote/Howls/Lone Howl.mp3"
	make_sound "Crow fight" "$root/sounds/Crow/Crow Fight.mp3"
	make_sound "Crow caw" "$root/sounds/Crow/Crow Caw.wav"
	make_sound "Rabbit distress" "$root/sounds/Rabbit/Rabbit Distress.fxp"
	make_sound "Pilot one" "$root/foxpilot/Pilot One.fxp"
	make_sound "Pilot two" "$root/foxpilot/Pilot Two.fxp"
	local cat
	for cat in Coyote Crow Rabbit; do
		(cd "$root/sounds" && find "$cat" -type f | sort) > "$root/soundsdb/$cat.cat"
	done
	(cd "$root/sounds" && find . -type f | sed 's|^\./||' | sort) > "$root/sounds.db"
}

case "${1:-}" in
	mount)
		folder="${2:-/tmp/x360-device}"
		if mountpoint -q "$MOUNT_POINT"; then
			echo "device already mounted at $MOUNT_POINT"
			exit 0
		fi
		if [ ! -d "$folder/sounds" ]; then
			layout "$folder"
		fi
		mkdir -p "$MOUNT_POINT"
		mount --bind "$folder" "$MOUNT_POINT"
		echo "device $folder mounted at $MOUNT_POINT"
		;;
	layout)
		layout "$2"
		;;
	unmount)
		if mountpoint -q "$MOUNT_POINT"; then
			umount "$MOUNT_POINT"
			# Mono's DriveInfo counts a drive ready while its folder exists: remove the mount point.
			rmdir "$MOUNT_POINT"
			echo "device unmounted from $MOUNT_POINT"
		else
			echo "no device mounted at $MOUNT_POINT"
		fi
		;;
	*)
		echo "usage: $0 mount [FOLDER] | layout FOLDER | unmount" >&2
		exit 2
		;;
esac
