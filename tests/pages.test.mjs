import { test } from 'node:test';
import assert from 'node:assert/strict';
import { base, signIn, sql } from './browser.mjs';

const cells = page => page.$$eval('table tr', rows => rows.map(row => [...row.cells].map(cell => cell.textContent).join(' ')));

test('a click on a ticket row opens the ticket; an id that is no ticket answers 404', async t => {
    const page = await signIn(t, 'Alice');
    await Promise.all([page.waitForURL(base + '/Tickets/ViewTicket/MQ=='), page.click('#tblAllTickets tr[ticket="1"]')]);
    assert.equal(await page.textContent('h3'), 'Ticket #1: Printer jam');
    const rows = await cells(page);
    assert.deepEqual(rows.slice(0, 6), ['Brand Acme', 'Requester bob', 'Assignee Alice', 'Group Support', 'Priority H', 'Status New']);
    assert.match(rows[6], /^Requested \d{4}-\d\d-\d\d \d\d:\d\d$/);
    assert.equal(rows[7], 'Aging 3 days');
    assert.equal((await page.request.get(base + '/Tickets/ViewTicket/OTk=')).status(), 404);
});

test('settings store the page length, keep the rest of the settings and show the update message', async t => {
    const page = await signIn(t, 'Alice');
    t.after(() => sql("update users set settings = '25$dark' where name = 'Alice'"));
    await page.click('#navbarDropdownMenuLink');
    await Promise.all([page.waitForURL(/UserSettings/), page.click('text=Settings')]);
    assert.equal(await page.inputValue('#pageLength'), '25');
    await page.selectOption('#pageLength', '50');
    await Promise.all([page.waitForURL(/Dashboard/), page.click('button[type=submit]')]);
    assert.equal((await page.textContent('#success-alert')).trim().split('\n')[0], 'Settings updated');
    await page.waitForSelector('#tblAllTickets_length select');
    assert.equal(await page.inputValue('#tblAllTickets_length select'), '50');
    assert.equal(sql("select settings from users where name = 'Alice'"), '50$dark');
});

test('change password needs the current one and the next sign-in takes the new one', async t => {
    const page = await signIn(t, 'dave');
    t.after(() => sql("update users set password = crypt('secret', gen_salt('bf')) where name = 'dave'"));
    await page.goto(base + '/Home/ChangePassword');
    await page.fill('[name=currentPassword]', 'wrong');
    await page.fill('[name=newPassword]', 'other');
    await Promise.all([page.waitForLoadState(), page.click('button[type=submit]')]);
    assert.equal((await page.textContent('.text-danger')).trim(), 'The current password is wrong');
    await page.fill('[name=currentPassword]', 'secret');
    await page.fill('[name=newPassword]', 'other');
    await Promise.all([page.waitForURL(/Dashboard/), page.click('button[type=submit]')]);
    assert.match(await page.textContent('#success-alert'), /Password changed/);
    await signIn(t, 'dave', 'other');
});
