/* Stand-in for the Sixense SDK (sixense.dll, that Mono finds as libsixense.so), which reads the Razer Hydra. It reads
   the controllers from the text file named by the variable SIXENSE_STATE at each call, line n = controller n:
     enabled docked which_hand x y z r00 r01 r02 r10 r11 r12 r20 r21 r22 joystick_x joystick_y trigger buttons
   (position in mm, rot_mat[i] = the controller's i-th axis, buttons in decimal). No variable or no file: the base is
   not connected and there is no controller. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
	float pos[3];
	float rot_mat[3][3];
	float joystick_x;
	float joystick_y;
	float trigger;
	unsigned int buttons;
	unsigned char sequence_number;
	float rot_quat[4];
	unsigned short firmware_revision;
	unsigned short hardware_revision;
	unsigned short packet_type;
	unsigned short magnetic_frequency;
	int enabled;
	int controller_index;
	unsigned char is_docked;
	unsigned char which_hand;
	unsigned char hemi_tracking_enabled;
} sixenseControllerData;

static int initialized;
static int active_base;
static unsigned char sequence;

static FILE *open_state(void)
{
	const char *path = getenv("SIXENSE_STATE");
	return path ? fopen(path, "r") : NULL;
}

int sixenseInit(void)
{
	initialized = 1;
	return 0;
}

int sixenseExit(void)
{
	initialized = 0;
	return 0;
}

int sixenseSetActiveBase(int i)
{
	if (i < 0 || i > 3)
		return -1;
	active_base = i;
	return 0;
}

/* The state file is base 0. */
int sixenseIsBaseConnected(int i)
{
	FILE *f = i == 0 ? open_state() : NULL;
	if (!f)
		return 0;
	fclose(f);
	return 1;
}

int sixenseGetAllNewestData(sixenseControllerData *all)
{
	FILE *f = initialized && active_base == 0 ? open_state() : NULL;
	char line[512];
	int n, docked, hand;
	if (!f)
		return -1;
	memset(all, 0, 4 * sizeof *all);
	sequence++;
	for (n = 0; n < 4 && fgets(line, sizeof line, f); n++) {
		sixenseControllerData *c = all + n;
		float *r = &c->rot_mat[0][0];
		sscanf(line, "%d %d %d %f %f %f %f %f %f %f %f %f %f %f %f %f %f %f %u", &c->enabled, &docked, &hand,
		       &c->pos[0], &c->pos[1], &c->pos[2], &r[0], &r[1], &r[2], &r[3], &r[4], &r[5], &r[6], &r[7], &r[8],
		       &c->joystick_x, &c->joystick_y, &c->trigger, &c->buttons);
		c->is_docked = (unsigned char)docked;
		c->which_hand = (unsigned char)hand;
		c->controller_index = n;
		c->sequence_number = sequence;
	}
	fclose(f);
	return 0;
}
