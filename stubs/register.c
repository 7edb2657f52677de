/* Stand-in for the cash register that C10 talks to; no register can be had here.
 * Usage: register DEVICE...   (the far ends of virtual cables)
 * Answers the test code "ECR" with "testOK"; takes the 32-byte packets (03 FF 0D header, command
 * at byte 8, BCC1 at 10 = XOR of 0-9, payload from 12, BCC2 at 31 = XOR of 12-30), checks both
 * checksums and prints each decoded packet, so a run shows what arrived. */
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define MAXDEV 4

static void decode(const unsigned char *p)
{
    unsigned char bcc1 = 0, bcc2 = 0;
    int i, last;
    for (i = 0; i < 10; i++) bcc1 ^= p[i];
    for (i = 12; i < 31; i++) bcc2 ^= p[i];
    printf("packet command 0x%02X, BCC1 %s, BCC2 %s: ", p[8],
           bcc1 == p[10] ? "ok" : "wrong", bcc2 == p[31] ? "ok" : "wrong");
    switch (p[8]) {
    case 0x11:
        printf("format\n");
        break;
    case 0x12:
        printf("time %04d-%02d-%02d %02d:%02d:%02d\n", 2000 + p[12], p[13], p[14], p[15], p[16], p[17]);
        break;
    case 0x14:
        for (last = 30; last > 12 && p[last] == 0; last--)
            ;
        printf("keyboard codes");
        for (i = 12; i <= last; i++) printf(" %d", p[i]);
        printf("\n");
        break;
    default:
        printf("unknown command\n");
    }
}

int main(int argc, char **argv)
{
    struct pollfd fds[MAXDEV];
    unsigned char packet[MAXDEV][32];
    char text[MAXDEV][8];
    int got[MAXDEV], n = 0, i;
    struct termios tio;

    setvbuf(stdout, NULL, _IONBF, 0);
    for (i = 1; i < argc && n < MAXDEV; i++, n++) {
        fds[n].fd = open(argv[i], O_RDWR | O_NOCTTY);
        if (fds[n].fd < 0) { perror(argv[i]); return 1; }
        tcgetattr(fds[n].fd, &tio);
        cfmakeraw(&tio);
        tcsetattr(fds[n].fd, TCSANOW, &tio);
        fds[n].events = POLLIN;
        got[n] = 0;
        text[n][0] = 0;
    }
    if (n == 0) { fprintf(stderr, "usage: register DEVICE...\n"); return 2; }
    for (;;) {
        if (poll(fds, n, -1) <= 0) continue;
        for (i = 0; i < n; i++) {
            unsigned char c;
            size_t len;
            if (!(fds[i].revents & POLLIN)) {
                if (fds[i].revents) usleep(20000);
                continue;
            }
            if (read(fds[i].fd, &c, 1) != 1) { usleep(20000); continue; }
            if (got[i] > 0 || c == 0x03) {
                packet[i][got[i]++] = c;
                if (got[i] == 32) { decode(packet[i]); got[i] = 0; }
                continue;
            }
            len = strlen(text[i]);
            if (len == sizeof(text[i]) - 1) { memmove(text[i], text[i] + 1, len); len--; }
            text[i][len] = (char)c;
            text[i][len + 1] = 0;
            if (len >= 2 && strcmp(text[i] + len - 2, "ECR") == 0) {
                write(fds[i].fd, "testOK", 6);
                printf("test code ECR answered on %s\n", argv[i + 1]);
                text[i][0] = 0;
            }
        }
    }
}
