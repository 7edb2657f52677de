/* Stand-in for the card terminal (EDC) that ecr talks to; no real terminal can be had here.
 * Usage: terminal DEVICE [RESPONSE_CODE_INDEX (1-based, default 79)] [silent]
 * Reads a request frame STX data ETX LRC from DEVICE (the far end of the virtual cable), answers
 * ACK, then, after a short pause, an answer frame of the same data length built from the
 * request's own characters with "0000" at the response-code index, and waits for ecr's ACK.
 * In silent mode it reads the request and never answers, which gives ecr's timeout path. */
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define STX 0x02
#define ETX 0x03
#define ACK 0x06

static int readByte(int fd, int timeoutMs)
{
    unsigned char c;
    struct pollfd p = { fd, POLLIN, 0 };
    if (poll(&p, 1, timeoutMs) <= 0) return -1;
    if (read(fd, &c, 1) != 1) { usleep(20000); return -2; }
    return c;
}

int main(int argc, char **argv)
{
    static unsigned char data[9000], frame[9010];
    int respIdx = argc > 2 ? atoi(argv[2]) : 79;
    int silent = argc > 3 && strcmp(argv[3], "silent") == 0;
    struct termios tio;
    int fd, c, len, i, n;
    unsigned char lrc;

    if (argc < 2) { fprintf(stderr, "usage: terminal DEVICE [INDEX] [silent]\n"); return 2; }
    fd = open(argv[1], O_RDWR | O_NOCTTY);
    if (fd < 0) { perror(argv[1]); return 1; }
    tcgetattr(fd, &tio);
    cfmakeraw(&tio);
    tcsetattr(fd, TCSANOW, &tio);
    setvbuf(stdout, NULL, _IONBF, 0);
    for (;;) {
        while ((c = readByte(fd, -1)) != STX)
            if (c == -2) continue;
        len = 0;
        lrc = 0;
        while ((c = readByte(fd, 2000)) >= 0 && c != ETX && len < (int)sizeof(data))
            data[len++] = (unsigned char)c;
        if (c != ETX) { printf("request broken off after %d bytes\n", len); continue; }
        c = readByte(fd, 2000);
        for (i = 0; i < len; i++) lrc ^= data[i];
        lrc ^= ETX;
        printf("request (%d bytes, LRC %s): %.*s\n", len, c == lrc ? "ok" : "wrong", len, data);
        if (silent) continue;
        frame[0] = ACK;
        write(fd, frame, 1);
        usleep(200000);
        if (respIdx >= 1 && respIdx - 1 + 4 <= len) memcpy(data + respIdx - 1, "0000", 4);
        n = 0;
        frame[n++] = STX;
        memcpy(frame + n, data, len);
        n += len;
        frame[n++] = ETX;
        for (lrc = 0, i = 1; i < n; i++) lrc ^= frame[i];
        frame[n++] = lrc;
        write(fd, frame, n);
        c = readByte(fd, 3000);
        printf("answer sent (%d bytes), %s\n", len, c == ACK ? "ACK received" : "no ACK");
    }
}
