const test = require('node:test');
const assert = require('node:assert');
const { agent, post, sql } = require('./helpers');

const rows = [{ KODE: 'A', NAMA: 'Satu' }, { KODE: 'B', NAMA: 'Dua' }];
const form = extra => Object.assign({ data: JSON.stringify(rows), TB: 'LOG_GETDATA', TBTrans: 'UJI', Con: 'ConTrans', field: '[KODE], [NAMA], ', dataurl: 'uji', ket: '' }, extra);
const uji = () => sql('SELECT GROUP_CONCAT(CONCAT(KODE, NAMA) ORDER BY KODE) FROM integra_trans.UJI');

test('C_Web_Trans: drop re-creates the table, del empties it, upd with key updates and inserts, each with a history row', async () => {
    const before = Number(sql("SELECT COUNT(*) FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji'"));
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ drop: '1' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BDua');
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({})), 'OK');
    assert.strictEqual(uji(), 'ASatu,ASatu,BDua,BDua');
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ del: '1' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BDua');
    const changed = JSON.stringify([{ KODE: 'B', NAMA: 'Baru' }, { KODE: 'C', NAMA: 'Tiga' }]);
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ data: changed, upd: '1', key: 'KODE' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BBaru,CTiga');
    assert.strictEqual(sql("SELECT COUNT(*) FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji'"), String(before + 4));
    assert.strictEqual(sql("SELECT DATA FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji' ORDER BY ID DESC LIMIT 1"), changed);
    // del=1 and an insert that fails: the table keeps its rows
    const extra = JSON.stringify([{ KODE: 'D', NAMA: 'Empat', TAMBAHAN: 'x' }]);
    assert.match(await post('/CRUD/C_Web_Trans', form({ data: extra, field: '[KODE], [NAMA], [TAMBAHAN], ', del: '1' })), /TAMBAHAN/);
    assert.strictEqual(uji(), 'ASatu,BBaru,CTiga');
    // a closing bracket inside a column name stays part of the name
    const bracket = JSON.stringify([{ KODE: 'A', 'NAMA]LAMA': 'Satu' }]);
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ data: bracket, TBTrans: 'UJI_KURUNG', field: '[KODE], [NAMA]LAMA], ', drop: '1' })), 'OK');
    assert.strictEqual(sql('SELECT CONCAT(KODE, [NAMA]]LAMA]) FROM integra_trans.UJI_KURUNG'), 'ASatu');
});

test('C_Web_TransMySql writes in MySQL dialect; with no TBTrans only the history row is written', async () => {
    assert.strictEqual(await post('/CRUD/C_Web_TransMySql', form({ drop: '1', field: '`KODE`, `NAMA`, ' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BDua');
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ TBTrans: '', dataurl: 'hanya histori' })), 'OK');
    assert.strictEqual(sql("SELECT JUMLAH FROM integra49.LOG_GETDATA WHERE DATAURL = 'hanya histori'"), '2');
});

test('an error is answered as its text and writes no history row', async () => {
    const answer = await post('/CRUD/C_Web_Trans', form({ TBTrans: 'TIDAK_ADA', dataurl: 'gagal' }));
    assert.match(answer, /TIDAK_ADA/);
    assert.notStrictEqual(answer, 'OK');
    assert.strictEqual(sql("SELECT COUNT(*) FROM integra49.LOG_GETDATA WHERE DATAURL = 'gagal'"), '0');
});

test('C_Web_TransNested: children of array lists carry the parent key; an unconverted "[]" or no list adds none', async () => {
    const nested = [
        { NO: 'P1', NILAI: 1, ANAK: [{ KODE: 'x' }, { KODE: 'y' }] },
        { NO: 'P2', NILAI: 2, ANAK: [] },
        { NO: 'P3', NILAI: 3, ANAK: '[]' },
        { NO: 'P4', NILAI: 4 }
    ];
    const answer = await post('/CRUD/C_Web_TransNested', {
        data: JSON.stringify(nested), TB: 'LOG_GETDATA', TBTrans: 'INDUK_UJI', Con: 'ConTrans', field: '[NO], [NILAI], [ANAK], ', dataurl: 'uji nested', drop: '1', key: 'NO'
    });
    assert.strictEqual(answer, 'OK');
    assert.strictEqual(sql('SELECT GROUP_CONCAT(CONCAT(NO, NILAI) ORDER BY NO) FROM integra_trans.INDUK_UJI'), 'P11,P22,P33,P44');
    assert.strictEqual(sql('SELECT GROUP_CONCAT(CONCAT(NO, KODE) ORDER BY KODE) FROM integra_trans.ANAK'), 'P1x,P1y');
});

test('C_Web_Beforeins answers the procedure rows after the history row; C_Web_JustAfterins moves the new rows', async () => {
    const rows = [{ KODE_BARANG: 'B002', NAMA_BARANG: 'Printer', TAHUN: '2024', JUMLAH: 2 }, { KODE_BARANG: 'B009', NAMA_BARANG: 'Lemari', TAHUN: '2024', JUMLAH: 1 }];
    const res = await fetch(agent + '/CRUD/C_Web_Beforeins', {
        method: 'POST',
        body: new URLSearchParams({ data: JSON.stringify(rows), TB: 'LOG_GETDATA', Con: 'ConTrans', dataurl: 'uji bi', ket: '', beforeins: 'SP_BI_BARANG' })
    });
    assert.deepStrictEqual((await res.json()).map(r => r.KODE_BARANG + ':' + r.STATUS_INS), ['B002:1', 'B009:null']);
    assert.strictEqual(sql("SELECT JUMLAH FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji bi'"), '2');
    assert.strictEqual(await post('/CRUD/C_Web_JustAfterins', { TB: 'LOG_GETDATA', Con: 'ConTrans', dataurl: 'uji ai', afterins: 'SP_AI_BARANG' }), 'OK');
    assert.strictEqual(sql("SELECT COUNT(*) FROM integra_trans.BARANG WHERE KODE_BARANG IN ('B002', 'B009')"), '2');
    assert.strictEqual(sql("SELECT JUMLAH FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji ai'"), '1');
});

test('a procedure\'s parameters come in order with their types; a missing procedure is answered as text', async () => {
    const res = await fetch(agent + '/CRUD/GetSPPar?sp=SP_POST_PENERIMAAN&con=ConTrans');
    assert.deepStrictEqual(JSON.parse(await res.text()), [{ NAMA: 'KODE_SKPD', TYPE: 'varchar' }, { NAMA: 'TGL', TYPE: 'datetime' }]);
    const missing = await fetch(agent + '/CRUD/GetSP?sp=SP_TIDAK_ADA&con=ConTrans&t=x');
    assert.strictEqual(missing.status, 500);
    assert.match(await missing.text(), /SP_TIDAK_ADA/);
});
