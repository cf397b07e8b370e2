/*
 * Stand-in for the units' firmware images (ELF). A real image keeps the unit's settings in
 * global symbols that the tool reads and patches (ElfEditor / ElfEditor_5037 over ElfApi); this
 * one holds those symbols at their factory defaults, with the codes the converters use.
 *   gcc -o rs485.elf firmware.c            the RS485 unit's image
 *   gcc -DZ5037 -o z5037.elf firmware.c    the contact-I/O unit's image (no protocol, whitening)
 * volatile: the program reads its settings as they stand in the image.
 */
#include <stdio.h>

#define SETTING(type, name, value) const volatile type name = value;

/* serial: baud/100, 1 = 8 bits, 1 = none, 1 = one stop bit, 1 = RS485, 1 = no flow control */
SETTING(unsigned short, cfg_baud_rate, 96)
SETTING(unsigned char, cfg_data_bits, 1)
SETTING(unsigned char, cfg_parity, 1)
SETTING(unsigned char, cfg_stop_bits, 1)
SETTING(unsigned char, cfg_intf_port, 1)
SETTING(unsigned char, cfg_flow_control, 1)

/* node: ID offset 0; 1 = disabled for sync, extended group, AES, encryption; keys 0 */
SETTING(unsigned short, cfg_id_offset, 0)
SETTING(unsigned char, cfg_auto_param_sync, 1)
SETTING(unsigned char, cfg_extended_group, 1)
SETTING(unsigned char, cfg_aes_encrypt, 1)
SETTING(unsigned char, cfg_encrypt, 1)
SETTING(unsigned short, cfg_encrypt_key1, 0)
SETTING(unsigned short, cfg_encrypt_key2, 0)
SETTING(unsigned short, cfg_encrypt_key3, 0)
SETTING(unsigned short, cfg_encrypt_key4, 0)
SETTING(unsigned short, cfg_encrypt_key5, 0)
SETTING(unsigned short, cfg_encrypt_key6, 0)
SETTING(unsigned short, cfg_encrypt_key7, 0)
SETTING(unsigned short, cfg_encrypt_key8, 0)

#ifdef Z5037
/* contact-I/O unit: wait time 0 */
SETTING(unsigned char, cfg_awt, 0)
#else
/* 0 = whitening off */
SETTING(unsigned char, cfg_whitening, 0)

/* packets: end by marker, 4 silent chars, no 2nd format, STX 02/ETX 03, 2nd STX 04/ETX 05 */
SETTING(unsigned char, cfg_through_mode, 1)
SETTING(unsigned char, cfg_silent_char, 4)
SETTING(unsigned char, cfg_fmt2_enable, 1)
SETTING(unsigned char, cfg_stx_char, 0x02)
SETTING(unsigned char, cfg_etx_char, 0x03)
SETTING(unsigned char, cfg_packet_offset, 0)
SETTING(unsigned char, cfg_stx_char_2nd, 0x04)
SETTING(unsigned char, cfg_etx_char_2nd, 0x05)
SETTING(unsigned char, cfg_packet_offset_2nd, 0)

/* address: broadcast, offset 0, length 0, decimal (both formats); broadcast address FFFF */
SETTING(unsigned char, cfg_devi_enable, 1)
SETTING(unsigned char, cfg_address_offset, 0)
SETTING(unsigned char, cfg_address_length, 0)
SETTING(unsigned char, cfg_address_format, 0)
SETTING(unsigned char, cfg_address_offset_2nd, 0)
SETTING(unsigned char, cfg_address_length_2nd, 0)
SETTING(unsigned char, cfg_address_format_2nd, 0)
SETTING(unsigned short, cfg_bcast_addr, 0xFFFF)

/* check: none, start code not included, offset 0 (stored +100), length 2, hexadecimal */
SETTING(unsigned char, cfg_check_method, 1)
SETTING(unsigned char, cfg_check_code, 1)
SETTING(unsigned char, cfg_check_offset, 100)
SETTING(unsigned char, cfg_check_length, 2)
SETTING(unsigned char, cfg_check_format, 2)
#endif

int main(void)
{
    printf("baud %u00, id offset %u\n", (unsigned)cfg_baud_rate, (unsigned)cfg_id_offset);
    return 0;
}
